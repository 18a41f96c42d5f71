namespace Versatil
{
    partial class frmEditarCfdiFacturaTraslado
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
            if (disposing && (components != null))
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCfdiFacturaTraslado));
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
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
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTemporal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFolio = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvCfdisRelacionados = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuidRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacionClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.flowFrame = new System.Windows.Forms.FlowLayoutPanel();
            this.panEmisor = new System.Windows.Forms.Panel();
            this.txtRfcEmisor = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtDireccionEmisor = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalEmisor = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtRazonSocialEmisor = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNombreComercialEmisor = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnEmisor = new System.Windows.Forms.Button();
            this.panReceptor = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.btnCopiarEmisor = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnClientes = new System.Windows.Forms.Button();
            this.txtRfcReceptor = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtDireccionReceptor = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalReceptor = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtRazonSocialReceptor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNombreComercialReceptor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnReceptor = new System.Windows.Forms.Button();
            this.panFechaEmision = new System.Windows.Forms.Panel();
            this.cbExportacion = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUsoCfdi = new System.Windows.Forms.TextBox();
            this.btnFechaEmision = new System.Windows.Forms.Button();
            this.panArticulos = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnBorrarArticulos = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnModificarArticulos = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionarArticulos = new System.Windows.Forms.Button();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.panRelacionados = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnTipoRelacion = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnBorrarRelacionado = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnTraslado = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnFactura = new System.Windows.Forms.Button();
            this.btnRelacionados = new System.Windows.Forms.Button();
            this.panInformacionGeneral = new System.Windows.Forms.Panel();
            this.btnInformacionGeneral = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.panCartaPorte = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pbFiguraTransporte = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbRemolques = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbAutotransporte = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbMercancias = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbUbicacionDestino = new System.Windows.Forms.PictureBox();
            this.lblEnvase = new System.Windows.Forms.Label();
            this.pbUbicacionOrigen = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnBorrarCartaPorte = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pbNuevoCartaPorte = new System.Windows.Forms.PictureBox();
            this.btnNuevoCartaPorte = new System.Windows.Forms.Button();
            this.btnCartaPorte = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTimbrar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnRecibos = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnFacturas = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnTraslados = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.btnRecibosPendientes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).BeginInit();
            this.gbFrame.SuspendLayout();
            this.flowFrame.SuspendLayout();
            this.panEmisor.SuspendLayout();
            this.panReceptor.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panFechaEmision.SuspendLayout();
            this.panArticulos.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panRelacionados.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panInformacionGeneral.SuspendLayout();
            this.panCartaPorte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFiguraTransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemolques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutotransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMercancias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionOrigen)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNuevoCartaPorte)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dgvcIdArticulo,
            this.dgvcIdTemporal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalle.Location = new System.Drawing.Point(3, 107);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            this.dgvDetalle.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(924, 330);
            this.dgvDetalle.TabIndex = 0;
            this.dgvDetalle.DoubleClick += new System.EventHandler(this.dgvDetalle_DoubleClick);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 100;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUM
            // 
            this.dgvcUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcUM.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.Name = "dgvcUM";
            this.dgvcUM.ReadOnly = true;
            this.dgvcUM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM.Width = 34;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            this.dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.ReadOnly = true;
            this.dgvcCantidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Width = 81;
            // 
            // dgvcUM2
            // 
            this.dgvcUM2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.dgvcUM2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUM2.HeaderText = "UM 2";
            this.dgvcUM2.Name = "dgvcUM2";
            this.dgvcUM2.ReadOnly = true;
            this.dgvcUM2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM2.Width = 43;
            // 
            // dgvcCodigoMostrar
            // 
            this.dgvcCodigoMostrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCodigoMostrar.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCodigoMostrar.HeaderText = "CODIGO";
            this.dgvcCodigoMostrar.Name = "dgvcCodigoMostrar";
            this.dgvcCodigoMostrar.ReadOnly = true;
            this.dgvcCodigoMostrar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoMostrar.Width = 59;
            // 
            // dgvcClaveProdSer
            // 
            this.dgvcClaveProdSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcClaveProdSer.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcClaveProdSer.HeaderText = "CLAVE";
            this.dgvcClaveProdSer.Name = "dgvcClaveProdSer";
            this.dgvcClaveProdSer.ReadOnly = true;
            this.dgvcClaveProdSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClaveProdSer.Width = 51;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.MinimumWidth = 500;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 500;
            // 
            // dgvcPesoBrutoArt
            // 
            this.dgvcPesoBrutoArt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcPesoBrutoArt.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcPesoBrutoArt.HeaderText = "PESO KG";
            this.dgvcPesoBrutoArt.Name = "dgvcPesoBrutoArt";
            this.dgvcPesoBrutoArt.ReadOnly = true;
            this.dgvcPesoBrutoArt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPesoBrutoArt.Width = 64;
            // 
            // dgvcPesoBrutoTotal
            // 
            this.dgvcPesoBrutoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcPesoBrutoTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcPesoBrutoTotal.HeaderText = "PESO KG TOTAL";
            this.dgvcPesoBrutoTotal.Name = "dgvcPesoBrutoTotal";
            this.dgvcPesoBrutoTotal.ReadOnly = true;
            this.dgvcPesoBrutoTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPesoBrutoTotal.Width = 102;
            // 
            // dgvcDimensiones
            // 
            this.dgvcDimensiones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDimensiones.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcDimensiones.HeaderText = "DIMENSIONES";
            this.dgvcDimensiones.Name = "dgvcDimensiones";
            this.dgvcDimensiones.ReadOnly = true;
            this.dgvcDimensiones.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDimensiones.Width = 92;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdTemporal
            // 
            this.dgvcIdTemporal.HeaderText = "id temporal";
            this.dgvcIdTemporal.Name = "dgvcIdTemporal";
            this.dgvcIdTemporal.ReadOnly = true;
            this.dgvcIdTemporal.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(41, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 160;
            this.label2.Text = "USO CFDI";
            // 
            // cbFolio
            // 
            this.cbFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFolio.FormattingEnabled = true;
            this.cbFolio.Location = new System.Drawing.Point(41, 83);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(420, 29);
            this.cbFolio.TabIndex = 245;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(41, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 246;
            this.label7.Text = "SIGUIENTE FACTURA";
            // 
            // dgvCfdisRelacionados
            // 
            this.dgvCfdisRelacionados.AllowUserToAddRows = false;
            this.dgvCfdisRelacionados.AllowUserToDeleteRows = false;
            this.dgvCfdisRelacionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCfdisRelacionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvCfdisRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCfdisRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcUuidRelacionado,
            this.dgvcTipoRelacion,
            this.dgvcTipoRelacionClave,
            this.dgvcIdTipoRelacion});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCfdisRelacionados.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvCfdisRelacionados.Location = new System.Drawing.Point(44, 110);
            this.dgvCfdisRelacionados.MultiSelect = false;
            this.dgvCfdisRelacionados.Name = "dgvCfdisRelacionados";
            this.dgvCfdisRelacionados.ReadOnly = true;
            this.dgvCfdisRelacionados.RowHeadersVisible = false;
            this.dgvCfdisRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCfdisRelacionados.Size = new System.Drawing.Size(830, 154);
            this.dgvCfdisRelacionados.TabIndex = 161;
            this.dgvCfdisRelacionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCfdisRelacionados_KeyDown);
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.MinimumWidth = 100;
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUuidRelacionado
            // 
            this.dgvcUuidRelacionado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUuidRelacionado.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcUuidRelacionado.HeaderText = "UUID";
            this.dgvcUuidRelacionado.Name = "dgvcUuidRelacionado";
            this.dgvcUuidRelacionado.ReadOnly = true;
            this.dgvcUuidRelacionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUuidRelacionado.Width = 44;
            // 
            // dgvcTipoRelacion
            // 
            this.dgvcTipoRelacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTipoRelacion.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcTipoRelacion.HeaderText = "RELACION";
            this.dgvcTipoRelacion.MinimumWidth = 100;
            this.dgvcTipoRelacion.Name = "dgvcTipoRelacion";
            this.dgvcTipoRelacion.ReadOnly = true;
            this.dgvcTipoRelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTipoRelacionClave
            // 
            this.dgvcTipoRelacionClave.HeaderText = "relacion clave";
            this.dgvcTipoRelacionClave.Name = "dgvcTipoRelacionClave";
            this.dgvcTipoRelacionClave.ReadOnly = true;
            this.dgvcTipoRelacionClave.Visible = false;
            // 
            // dgvcIdTipoRelacion
            // 
            this.dgvcIdTipoRelacion.HeaderText = "id tipo relacion";
            this.dgvcIdTipoRelacion.Name = "dgvcIdTipoRelacion";
            this.dgvcIdTipoRelacion.ReadOnly = true;
            this.dgvcIdTipoRelacion.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(673, 67);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 13);
            this.label25.TabIndex = 201;
            this.label25.Text = "HORA";
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "hh:mm:ss tt";
            this.dtpHora.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHora.Location = new System.Drawing.Point(673, 83);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new System.Drawing.Size(150, 29);
            this.dtpHora.TabIndex = 200;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(467, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 199;
            this.label24.Text = "FECHA";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(467, 83);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(200, 29);
            this.dtpFecha.TabIndex = 198;
            this.dtpFecha.ValueChanged += new System.EventHandler(this.dtpFecha_ValueChanged);
            // 
            // txtComentarios
            // 
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Location = new System.Drawing.Point(42, 115);
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(840, 140);
            this.txtComentarios.TabIndex = 44;
            this.txtComentarios.TabStop = false;
            // 
            // gbFrame
            // 
            this.gbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Location = new System.Drawing.Point(12, 65);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(960, 584);
            this.gbFrame.TabIndex = 28;
            this.gbFrame.TabStop = false;
            // 
            // flowFrame
            // 
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Controls.Add(this.panEmisor);
            this.flowFrame.Controls.Add(this.panReceptor);
            this.flowFrame.Controls.Add(this.panFechaEmision);
            this.flowFrame.Controls.Add(this.panArticulos);
            this.flowFrame.Controls.Add(this.panRelacionados);
            this.flowFrame.Controls.Add(this.panInformacionGeneral);
            this.flowFrame.Controls.Add(this.panCartaPorte);
            this.flowFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFrame.Location = new System.Drawing.Point(3, 16);
            this.flowFrame.Name = "flowFrame";
            this.flowFrame.Size = new System.Drawing.Size(954, 565);
            this.flowFrame.TabIndex = 0;
            // 
            // panEmisor
            // 
            this.panEmisor.BackColor = System.Drawing.Color.LightGray;
            this.panEmisor.Controls.Add(this.txtRfcEmisor);
            this.panEmisor.Controls.Add(this.label37);
            this.panEmisor.Controls.Add(this.txtDireccionEmisor);
            this.panEmisor.Controls.Add(this.label33);
            this.panEmisor.Controls.Add(this.txtRegimenFiscalEmisor);
            this.panEmisor.Controls.Add(this.label34);
            this.panEmisor.Controls.Add(this.txtRazonSocialEmisor);
            this.panEmisor.Controls.Add(this.label35);
            this.panEmisor.Controls.Add(this.txtNombreComercialEmisor);
            this.panEmisor.Controls.Add(this.label36);
            this.panEmisor.Controls.Add(this.btnEmisor);
            this.panEmisor.Location = new System.Drawing.Point(3, 3);
            this.panEmisor.Name = "panEmisor";
            this.panEmisor.Size = new System.Drawing.Size(930, 50);
            this.panEmisor.TabIndex = 2;
            // 
            // txtRfcEmisor
            // 
            this.txtRfcEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcEmisor.Location = new System.Drawing.Point(15, 134);
            this.txtRfcEmisor.Name = "txtRfcEmisor";
            this.txtRfcEmisor.ReadOnly = true;
            this.txtRfcEmisor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcEmisor.TabIndex = 218;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(15, 118);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(27, 13);
            this.label37.TabIndex = 219;
            this.label37.Text = "RFC";
            // 
            // txtDireccionEmisor
            // 
            this.txtDireccionEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionEmisor.Location = new System.Drawing.Point(15, 230);
            this.txtDireccionEmisor.Name = "txtDireccionEmisor";
            this.txtDireccionEmisor.ReadOnly = true;
            this.txtDireccionEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionEmisor.TabIndex = 216;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(15, 214);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 217;
            this.label33.Text = "DIRECCION";
            // 
            // txtRegimenFiscalEmisor
            // 
            this.txtRegimenFiscalEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalEmisor.Location = new System.Drawing.Point(15, 182);
            this.txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            this.txtRegimenFiscalEmisor.ReadOnly = true;
            this.txtRegimenFiscalEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalEmisor.TabIndex = 214;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(15, 166);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 13);
            this.label34.TabIndex = 215;
            this.label34.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialEmisor
            // 
            this.txtRazonSocialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialEmisor.Location = new System.Drawing.Point(216, 136);
            this.txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            this.txtRazonSocialEmisor.ReadOnly = true;
            this.txtRazonSocialEmisor.Size = new System.Drawing.Size(700, 29);
            this.txtRazonSocialEmisor.TabIndex = 212;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(216, 120);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 213;
            this.label35.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialEmisor
            // 
            this.txtNombreComercialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialEmisor.Location = new System.Drawing.Point(15, 86);
            this.txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            this.txtNombreComercialEmisor.ReadOnly = true;
            this.txtNombreComercialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialEmisor.TabIndex = 210;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(15, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(118, 13);
            this.label36.TabIndex = 211;
            this.label36.Text = "NOMBRE COMERCIAL";
            // 
            // btnEmisor
            // 
            this.btnEmisor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmisor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmisor.FlatAppearance.BorderSize = 0;
            this.btnEmisor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmisor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmisor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnEmisor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.Location = new System.Drawing.Point(0, 0);
            this.btnEmisor.Name = "btnEmisor";
            this.btnEmisor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnEmisor.Size = new System.Drawing.Size(930, 40);
            this.btnEmisor.TabIndex = 153;
            this.btnEmisor.Text = "EMISOR";
            this.btnEmisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmisor.UseVisualStyleBackColor = true;
            this.btnEmisor.Click += new System.EventHandler(this.btnEmisor_Click);
            // 
            // panReceptor
            // 
            this.panReceptor.BackColor = System.Drawing.Color.LightGray;
            this.panReceptor.Controls.Add(this.panel16);
            this.panReceptor.Controls.Add(this.panel8);
            this.panReceptor.Controls.Add(this.txtRfcReceptor);
            this.panReceptor.Controls.Add(this.label38);
            this.panReceptor.Controls.Add(this.txtDireccionReceptor);
            this.panReceptor.Controls.Add(this.label32);
            this.panReceptor.Controls.Add(this.txtRegimenFiscalReceptor);
            this.panReceptor.Controls.Add(this.label31);
            this.panReceptor.Controls.Add(this.txtRazonSocialReceptor);
            this.panReceptor.Controls.Add(this.label23);
            this.panReceptor.Controls.Add(this.txtNombreComercialReceptor);
            this.panReceptor.Controls.Add(this.label11);
            this.panReceptor.Controls.Add(this.btnReceptor);
            this.panReceptor.Location = new System.Drawing.Point(3, 59);
            this.panReceptor.Name = "panReceptor";
            this.panReceptor.Size = new System.Drawing.Size(930, 50);
            this.panReceptor.TabIndex = 3;
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.pictureBox15);
            this.panel16.Controls.Add(this.btnCopiarEmisor);
            this.panel16.ForeColor = System.Drawing.Color.Gray;
            this.panel16.Location = new System.Drawing.Point(16, 54);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(130, 40);
            this.panel16.TabIndex = 345;
            // 
            // pictureBox15
            // 
            this.pictureBox15.ErrorImage = null;
            this.pictureBox15.Image = global::Versatil.Properties.Resources.copiar32;
            this.pictureBox15.InitialImage = null;
            this.pictureBox15.Location = new System.Drawing.Point(0, 0);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox15.TabIndex = 338;
            this.pictureBox15.TabStop = false;
            // 
            // btnCopiarEmisor
            // 
            this.btnCopiarEmisor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiarEmisor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCopiarEmisor.FlatAppearance.BorderSize = 0;
            this.btnCopiarEmisor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarEmisor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopiarEmisor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCopiarEmisor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEmisor.Location = new System.Drawing.Point(40, 0);
            this.btnCopiarEmisor.Name = "btnCopiarEmisor";
            this.btnCopiarEmisor.Size = new System.Drawing.Size(90, 40);
            this.btnCopiarEmisor.TabIndex = 338;
            this.btnCopiarEmisor.Text = "COPIAR EMISOR";
            this.btnCopiarEmisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEmisor.UseVisualStyleBackColor = true;
            this.btnCopiarEmisor.Click += new System.EventHandler(this.btnCopiarEmisor_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox6);
            this.panel8.Controls.Add(this.btnClientes);
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(152, 54);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(130, 40);
            this.panel8.TabIndex = 344;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.cliente32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnClientes
            // 
            this.btnClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClientes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClientes.FlatAppearance.BorderSize = 0;
            this.btnClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClientes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClientes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClientes.Location = new System.Drawing.Point(40, 0);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(90, 40);
            this.btnClientes.TabIndex = 338;
            this.btnClientes.Text = "CLIENTES";
            this.btnClientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClientes.UseVisualStyleBackColor = true;
            this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
            // 
            // txtRfcReceptor
            // 
            this.txtRfcReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcReceptor.Location = new System.Drawing.Point(15, 176);
            this.txtRfcReceptor.Name = "txtRfcReceptor";
            this.txtRfcReceptor.ReadOnly = true;
            this.txtRfcReceptor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcReceptor.TabIndex = 220;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(15, 160);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(27, 13);
            this.label38.TabIndex = 221;
            this.label38.Text = "RFC";
            // 
            // txtDireccionReceptor
            // 
            this.txtDireccionReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionReceptor.Location = new System.Drawing.Point(16, 272);
            this.txtDireccionReceptor.Name = "txtDireccionReceptor";
            this.txtDireccionReceptor.ReadOnly = true;
            this.txtDireccionReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionReceptor.TabIndex = 162;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(16, 256);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 163;
            this.label32.Text = "DIRECCION";
            // 
            // txtRegimenFiscalReceptor
            // 
            this.txtRegimenFiscalReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalReceptor.Location = new System.Drawing.Point(16, 224);
            this.txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            this.txtRegimenFiscalReceptor.ReadOnly = true;
            this.txtRegimenFiscalReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalReceptor.TabIndex = 160;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(16, 208);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 13);
            this.label31.TabIndex = 161;
            this.label31.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialReceptor
            // 
            this.txtRazonSocialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialReceptor.Location = new System.Drawing.Point(216, 176);
            this.txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            this.txtRazonSocialReceptor.ReadOnly = true;
            this.txtRazonSocialReceptor.Size = new System.Drawing.Size(700, 29);
            this.txtRazonSocialReceptor.TabIndex = 158;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(216, 160);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 159;
            this.label23.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialReceptor
            // 
            this.txtNombreComercialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialReceptor.Location = new System.Drawing.Point(16, 128);
            this.txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            this.txtNombreComercialReceptor.ReadOnly = true;
            this.txtNombreComercialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialReceptor.TabIndex = 156;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(16, 112);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 13);
            this.label11.TabIndex = 157;
            this.label11.Text = "NOMBRE COMERCIAL";
            // 
            // btnReceptor
            // 
            this.btnReceptor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceptor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReceptor.FlatAppearance.BorderSize = 0;
            this.btnReceptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceptor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceptor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnReceptor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.Location = new System.Drawing.Point(0, 0);
            this.btnReceptor.Name = "btnReceptor";
            this.btnReceptor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnReceptor.Size = new System.Drawing.Size(930, 40);
            this.btnReceptor.TabIndex = 153;
            this.btnReceptor.Text = "RECEPTOR";
            this.btnReceptor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReceptor.UseMnemonic = false;
            this.btnReceptor.UseVisualStyleBackColor = true;
            this.btnReceptor.Click += new System.EventHandler(this.btnReceptor_Click);
            // 
            // panFechaEmision
            // 
            this.panFechaEmision.BackColor = System.Drawing.Color.LightGray;
            this.panFechaEmision.Controls.Add(this.cbExportacion);
            this.panFechaEmision.Controls.Add(this.label6);
            this.panFechaEmision.Controls.Add(this.txtUsoCfdi);
            this.panFechaEmision.Controls.Add(this.btnFechaEmision);
            this.panFechaEmision.Controls.Add(this.label25);
            this.panFechaEmision.Controls.Add(this.dtpHora);
            this.panFechaEmision.Controls.Add(this.label24);
            this.panFechaEmision.Controls.Add(this.dtpFecha);
            this.panFechaEmision.Controls.Add(this.cbFolio);
            this.panFechaEmision.Controls.Add(this.label7);
            this.panFechaEmision.Controls.Add(this.label2);
            this.panFechaEmision.Location = new System.Drawing.Point(3, 115);
            this.panFechaEmision.Name = "panFechaEmision";
            this.panFechaEmision.Size = new System.Drawing.Size(930, 50);
            this.panFechaEmision.TabIndex = 7;
            // 
            // cbExportacion
            // 
            this.cbExportacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbExportacion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbExportacion.FormattingEnabled = true;
            this.cbExportacion.Location = new System.Drawing.Point(467, 137);
            this.cbExportacion.Name = "cbExportacion";
            this.cbExportacion.Size = new System.Drawing.Size(356, 29);
            this.cbExportacion.TabIndex = 249;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(467, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 250;
            this.label6.Text = "EXPORTACION";
            // 
            // txtUsoCfdi
            // 
            this.txtUsoCfdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsoCfdi.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsoCfdi.Location = new System.Drawing.Point(41, 137);
            this.txtUsoCfdi.Name = "txtUsoCfdi";
            this.txtUsoCfdi.ReadOnly = true;
            this.txtUsoCfdi.Size = new System.Drawing.Size(420, 29);
            this.txtUsoCfdi.TabIndex = 247;
            // 
            // btnFechaEmision
            // 
            this.btnFechaEmision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechaEmision.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFechaEmision.FlatAppearance.BorderSize = 0;
            this.btnFechaEmision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechaEmision.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechaEmision.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnFechaEmision.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFechaEmision.Location = new System.Drawing.Point(0, 0);
            this.btnFechaEmision.Name = "btnFechaEmision";
            this.btnFechaEmision.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnFechaEmision.Size = new System.Drawing.Size(930, 40);
            this.btnFechaEmision.TabIndex = 153;
            this.btnFechaEmision.Text = "FECHA EMISION";
            this.btnFechaEmision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFechaEmision.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFechaEmision.UseVisualStyleBackColor = true;
            this.btnFechaEmision.Click += new System.EventHandler(this.btnFechaEmision_Click);
            // 
            // panArticulos
            // 
            this.panArticulos.BackColor = System.Drawing.Color.LightGray;
            this.panArticulos.Controls.Add(this.panel11);
            this.panArticulos.Controls.Add(this.panel10);
            this.panArticulos.Controls.Add(this.panel9);
            this.panArticulos.Controls.Add(this.btnArticulos);
            this.panArticulos.Controls.Add(this.dgvDetalle);
            this.panArticulos.Location = new System.Drawing.Point(3, 171);
            this.panArticulos.Name = "panArticulos";
            this.panArticulos.Size = new System.Drawing.Size(930, 50);
            this.panArticulos.TabIndex = 5;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pictureBox10);
            this.panel11.Controls.Add(this.btnBorrarArticulos);
            this.panel11.ForeColor = System.Drawing.Color.Gray;
            this.panel11.Location = new System.Drawing.Point(288, 60);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(130, 40);
            this.panel11.TabIndex = 348;
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 338;
            this.pictureBox10.TabStop = false;
            // 
            // btnBorrarArticulos
            // 
            this.btnBorrarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarArticulos.FlatAppearance.BorderSize = 0;
            this.btnBorrarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarArticulos.Name = "btnBorrarArticulos";
            this.btnBorrarArticulos.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarArticulos.TabIndex = 338;
            this.btnBorrarArticulos.Text = "BORRAR";
            this.btnBorrarArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArticulos.UseVisualStyleBackColor = true;
            this.btnBorrarArticulos.Click += new System.EventHandler(this.btnBorrarArticulos_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pictureBox9);
            this.panel10.Controls.Add(this.btnModificarArticulos);
            this.panel10.ForeColor = System.Drawing.Color.Gray;
            this.panel10.Location = new System.Drawing.Point(151, 60);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(130, 40);
            this.panel10.TabIndex = 347;
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 338;
            this.pictureBox9.TabStop = false;
            // 
            // btnModificarArticulos
            // 
            this.btnModificarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnModificarArticulos.FlatAppearance.BorderSize = 0;
            this.btnModificarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnModificarArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnModificarArticulos.Name = "btnModificarArticulos";
            this.btnModificarArticulos.Size = new System.Drawing.Size(90, 40);
            this.btnModificarArticulos.TabIndex = 338;
            this.btnModificarArticulos.Text = "MODIFICAR";
            this.btnModificarArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarArticulos.UseVisualStyleBackColor = true;
            this.btnModificarArticulos.Click += new System.EventHandler(this.btnModificarArticulos_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pictureBox8);
            this.panel9.Controls.Add(this.btnSeleccionarArticulos);
            this.panel9.ForeColor = System.Drawing.Color.Gray;
            this.panel9.Location = new System.Drawing.Point(14, 60);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(130, 40);
            this.panel9.TabIndex = 346;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.productos32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnSeleccionarArticulos
            // 
            this.btnSeleccionarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionarArticulos.FlatAppearance.BorderSize = 0;
            this.btnSeleccionarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionarArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSeleccionarArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionarArticulos.Name = "btnSeleccionarArticulos";
            this.btnSeleccionarArticulos.Size = new System.Drawing.Size(90, 40);
            this.btnSeleccionarArticulos.TabIndex = 338;
            this.btnSeleccionarArticulos.Text = "ARTICULOS";
            this.btnSeleccionarArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarArticulos.UseVisualStyleBackColor = true;
            this.btnSeleccionarArticulos.Click += new System.EventHandler(this.btnSeleccionarArticulos_Click);
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnArticulos.FlatAppearance.BorderSize = 0;
            this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulos.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.Location = new System.Drawing.Point(0, 0);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnArticulos.Size = new System.Drawing.Size(930, 40);
            this.btnArticulos.TabIndex = 153;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // panRelacionados
            // 
            this.panRelacionados.BackColor = System.Drawing.Color.LightGray;
            this.panRelacionados.Controls.Add(this.panel15);
            this.panRelacionados.Controls.Add(this.panel14);
            this.panRelacionados.Controls.Add(this.panel13);
            this.panRelacionados.Controls.Add(this.panel12);
            this.panRelacionados.Controls.Add(this.btnRelacionados);
            this.panRelacionados.Controls.Add(this.dgvCfdisRelacionados);
            this.panRelacionados.Location = new System.Drawing.Point(3, 227);
            this.panRelacionados.Name = "panRelacionados";
            this.panRelacionados.Size = new System.Drawing.Size(930, 50);
            this.panRelacionados.TabIndex = 6;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.pictureBox14);
            this.panel15.Controls.Add(this.btnTipoRelacion);
            this.panel15.ForeColor = System.Drawing.Color.Gray;
            this.panel15.Location = new System.Drawing.Point(454, 64);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(130, 40);
            this.panel15.TabIndex = 347;
            // 
            // pictureBox14
            // 
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.link32;
            this.pictureBox14.InitialImage = null;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabIndex = 338;
            this.pictureBox14.TabStop = false;
            // 
            // btnTipoRelacion
            // 
            this.btnTipoRelacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoRelacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTipoRelacion.FlatAppearance.BorderSize = 0;
            this.btnTipoRelacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipoRelacion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoRelacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTipoRelacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.Location = new System.Drawing.Point(40, 0);
            this.btnTipoRelacion.Name = "btnTipoRelacion";
            this.btnTipoRelacion.Size = new System.Drawing.Size(90, 40);
            this.btnTipoRelacion.TabIndex = 338;
            this.btnTipoRelacion.Text = "RELACION";
            this.btnTipoRelacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.UseVisualStyleBackColor = true;
            this.btnTipoRelacion.Click += new System.EventHandler(this.btnTipoRelacion_Click);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.pictureBox13);
            this.panel14.Controls.Add(this.btnBorrarRelacionado);
            this.panel14.ForeColor = System.Drawing.Color.Gray;
            this.panel14.Location = new System.Drawing.Point(317, 64);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 40);
            this.panel14.TabIndex = 346;
            // 
            // pictureBox13
            // 
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 338;
            this.pictureBox13.TabStop = false;
            // 
            // btnBorrarRelacionado
            // 
            this.btnBorrarRelacionado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRelacionado.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarRelacionado.FlatAppearance.BorderSize = 0;
            this.btnBorrarRelacionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRelacionado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarRelacionado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarRelacionado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRelacionado.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarRelacionado.Name = "btnBorrarRelacionado";
            this.btnBorrarRelacionado.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarRelacionado.TabIndex = 338;
            this.btnBorrarRelacionado.Text = "BORRAR";
            this.btnBorrarRelacionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRelacionado.UseVisualStyleBackColor = true;
            this.btnBorrarRelacionado.Click += new System.EventHandler(this.btnBorrarRelacionado_Click);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.pictureBox12);
            this.panel13.Controls.Add(this.btnTraslado);
            this.panel13.ForeColor = System.Drawing.Color.Gray;
            this.panel13.Location = new System.Drawing.Point(181, 64);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(130, 40);
            this.panel13.TabIndex = 345;
            // 
            // pictureBox12
            // 
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.qrt32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 338;
            this.pictureBox12.TabStop = false;
            // 
            // btnTraslado
            // 
            this.btnTraslado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTraslado.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTraslado.FlatAppearance.BorderSize = 0;
            this.btnTraslado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTraslado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTraslado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTraslado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraslado.Location = new System.Drawing.Point(40, 0);
            this.btnTraslado.Name = "btnTraslado";
            this.btnTraslado.Size = new System.Drawing.Size(90, 40);
            this.btnTraslado.TabIndex = 338;
            this.btnTraslado.Text = "TRASLADO";
            this.btnTraslado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraslado.UseVisualStyleBackColor = true;
            this.btnTraslado.Click += new System.EventHandler(this.btnTraslado_Click);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.pictureBox11);
            this.panel12.Controls.Add(this.btnFactura);
            this.panel12.ForeColor = System.Drawing.Color.Gray;
            this.panel12.Location = new System.Drawing.Point(44, 64);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(130, 40);
            this.panel12.TabIndex = 344;
            // 
            // pictureBox11
            // 
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.qrf32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 338;
            this.pictureBox11.TabStop = false;
            // 
            // btnFactura
            // 
            this.btnFactura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactura.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFactura.FlatAppearance.BorderSize = 0;
            this.btnFactura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFactura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactura.Location = new System.Drawing.Point(40, 0);
            this.btnFactura.Name = "btnFactura";
            this.btnFactura.Size = new System.Drawing.Size(90, 40);
            this.btnFactura.TabIndex = 338;
            this.btnFactura.Text = "FACTURA";
            this.btnFactura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactura.UseVisualStyleBackColor = true;
            this.btnFactura.Click += new System.EventHandler(this.btnFactura_Click);
            // 
            // btnRelacionados
            // 
            this.btnRelacionados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelacionados.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRelacionados.FlatAppearance.BorderSize = 0;
            this.btnRelacionados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelacionados.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelacionados.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.Location = new System.Drawing.Point(0, 0);
            this.btnRelacionados.Name = "btnRelacionados";
            this.btnRelacionados.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRelacionados.Size = new System.Drawing.Size(930, 40);
            this.btnRelacionados.TabIndex = 153;
            this.btnRelacionados.Text = "CFDIS RELACIONADOS";
            this.btnRelacionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelacionados.UseVisualStyleBackColor = true;
            this.btnRelacionados.Click += new System.EventHandler(this.btnRelacionados_Click);
            // 
            // panInformacionGeneral
            // 
            this.panInformacionGeneral.BackColor = System.Drawing.Color.LightGray;
            this.panInformacionGeneral.Controls.Add(this.btnInformacionGeneral);
            this.panInformacionGeneral.Controls.Add(this.label8);
            this.panInformacionGeneral.Controls.Add(this.txtComentarios);
            this.panInformacionGeneral.Location = new System.Drawing.Point(3, 283);
            this.panInformacionGeneral.Name = "panInformacionGeneral";
            this.panInformacionGeneral.Size = new System.Drawing.Size(930, 50);
            this.panInformacionGeneral.TabIndex = 11;
            // 
            // btnInformacionGeneral
            // 
            this.btnInformacionGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInformacionGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInformacionGeneral.FlatAppearance.BorderSize = 0;
            this.btnInformacionGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInformacionGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(42, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 197;
            this.label8.Text = "COMENTARIOS";
            // 
            // panCartaPorte
            // 
            this.panCartaPorte.BackColor = System.Drawing.Color.LightGray;
            this.panCartaPorte.Controls.Add(this.label9);
            this.panCartaPorte.Controls.Add(this.pbFiguraTransporte);
            this.panCartaPorte.Controls.Add(this.label5);
            this.panCartaPorte.Controls.Add(this.pbRemolques);
            this.panCartaPorte.Controls.Add(this.label4);
            this.panCartaPorte.Controls.Add(this.pbAutotransporte);
            this.panCartaPorte.Controls.Add(this.label3);
            this.panCartaPorte.Controls.Add(this.pbMercancias);
            this.panCartaPorte.Controls.Add(this.label1);
            this.panCartaPorte.Controls.Add(this.pbUbicacionDestino);
            this.panCartaPorte.Controls.Add(this.lblEnvase);
            this.panCartaPorte.Controls.Add(this.pbUbicacionOrigen);
            this.panCartaPorte.Controls.Add(this.panel7);
            this.panCartaPorte.Controls.Add(this.panel6);
            this.panCartaPorte.Controls.Add(this.btnCartaPorte);
            this.panCartaPorte.Location = new System.Drawing.Point(3, 339);
            this.panCartaPorte.Name = "panCartaPorte";
            this.panCartaPorte.Size = new System.Drawing.Size(930, 50);
            this.panCartaPorte.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(440, 217);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(163, 21);
            this.label9.TabIndex = 976;
            this.label9.Text = "FIGURA TRANSPORTE";
            // 
            // pbFiguraTransporte
            // 
            this.pbFiguraTransporte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbFiguraTransporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFiguraTransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFiguraTransporte.ErrorImage = null;
            this.pbFiguraTransporte.InitialImage = null;
            this.pbFiguraTransporte.Location = new System.Drawing.Point(402, 211);
            this.pbFiguraTransporte.Name = "pbFiguraTransporte";
            this.pbFiguraTransporte.Size = new System.Drawing.Size(32, 32);
            this.pbFiguraTransporte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFiguraTransporte.TabIndex = 975;
            this.pbFiguraTransporte.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(440, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 21);
            this.label5.TabIndex = 974;
            this.label5.Text = "REMOLQUES";
            // 
            // pbRemolques
            // 
            this.pbRemolques.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRemolques.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRemolques.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRemolques.ErrorImage = null;
            this.pbRemolques.InitialImage = null;
            this.pbRemolques.Location = new System.Drawing.Point(402, 173);
            this.pbRemolques.Name = "pbRemolques";
            this.pbRemolques.Size = new System.Drawing.Size(32, 32);
            this.pbRemolques.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRemolques.TabIndex = 973;
            this.pbRemolques.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(440, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 21);
            this.label4.TabIndex = 972;
            this.label4.Text = "TRANSPORTES";
            // 
            // pbAutotransporte
            // 
            this.pbAutotransporte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbAutotransporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbAutotransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAutotransporte.ErrorImage = null;
            this.pbAutotransporte.InitialImage = null;
            this.pbAutotransporte.Location = new System.Drawing.Point(402, 135);
            this.pbAutotransporte.Name = "pbAutotransporte";
            this.pbAutotransporte.Size = new System.Drawing.Size(32, 32);
            this.pbAutotransporte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAutotransporte.TabIndex = 971;
            this.pbAutotransporte.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(168, 217);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 21);
            this.label3.TabIndex = 970;
            this.label3.Text = "MERCANCIAS";
            // 
            // pbMercancias
            // 
            this.pbMercancias.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMercancias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMercancias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMercancias.ErrorImage = null;
            this.pbMercancias.InitialImage = null;
            this.pbMercancias.Location = new System.Drawing.Point(130, 211);
            this.pbMercancias.Name = "pbMercancias";
            this.pbMercancias.Size = new System.Drawing.Size(32, 32);
            this.pbMercancias.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMercancias.TabIndex = 969;
            this.pbMercancias.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(168, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 21);
            this.label1.TabIndex = 968;
            this.label1.Text = "UBICACION DESTINO";
            // 
            // pbUbicacionDestino
            // 
            this.pbUbicacionDestino.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbUbicacionDestino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUbicacionDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUbicacionDestino.ErrorImage = null;
            this.pbUbicacionDestino.InitialImage = null;
            this.pbUbicacionDestino.Location = new System.Drawing.Point(130, 173);
            this.pbUbicacionDestino.Name = "pbUbicacionDestino";
            this.pbUbicacionDestino.Size = new System.Drawing.Size(32, 32);
            this.pbUbicacionDestino.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUbicacionDestino.TabIndex = 967;
            this.pbUbicacionDestino.TabStop = false;
            // 
            // lblEnvase
            // 
            this.lblEnvase.AutoSize = true;
            this.lblEnvase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvase.Location = new System.Drawing.Point(168, 141);
            this.lblEnvase.Name = "lblEnvase";
            this.lblEnvase.Size = new System.Drawing.Size(153, 21);
            this.lblEnvase.TabIndex = 966;
            this.lblEnvase.Text = "UBICACION ORIGEN";
            // 
            // pbUbicacionOrigen
            // 
            this.pbUbicacionOrigen.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbUbicacionOrigen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUbicacionOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUbicacionOrigen.ErrorImage = null;
            this.pbUbicacionOrigen.InitialImage = null;
            this.pbUbicacionOrigen.Location = new System.Drawing.Point(130, 135);
            this.pbUbicacionOrigen.Name = "pbUbicacionOrigen";
            this.pbUbicacionOrigen.Size = new System.Drawing.Size(32, 32);
            this.pbUbicacionOrigen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUbicacionOrigen.TabIndex = 965;
            this.pbUbicacionOrigen.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnBorrarCartaPorte);
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(402, 59);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(130, 40);
            this.panel7.TabIndex = 345;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnBorrarCartaPorte
            // 
            this.btnBorrarCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarCartaPorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnBorrarCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarCartaPorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarCartaPorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCartaPorte.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarCartaPorte.Name = "btnBorrarCartaPorte";
            this.btnBorrarCartaPorte.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarCartaPorte.TabIndex = 338;
            this.btnBorrarCartaPorte.Text = "BORRAR CARTA PORTE";
            this.btnBorrarCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCartaPorte.UseVisualStyleBackColor = true;
            this.btnBorrarCartaPorte.Click += new System.EventHandler(this.btnBorrarCartaPorte_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pbNuevoCartaPorte);
            this.panel6.Controls.Add(this.btnNuevoCartaPorte);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(130, 59);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 344;
            // 
            // pbNuevoCartaPorte
            // 
            this.pbNuevoCartaPorte.ErrorImage = null;
            this.pbNuevoCartaPorte.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pbNuevoCartaPorte.InitialImage = null;
            this.pbNuevoCartaPorte.Location = new System.Drawing.Point(0, 0);
            this.pbNuevoCartaPorte.Name = "pbNuevoCartaPorte";
            this.pbNuevoCartaPorte.Size = new System.Drawing.Size(40, 40);
            this.pbNuevoCartaPorte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNuevoCartaPorte.TabIndex = 338;
            this.pbNuevoCartaPorte.TabStop = false;
            // 
            // btnNuevoCartaPorte
            // 
            this.btnNuevoCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoCartaPorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnNuevoCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoCartaPorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevoCartaPorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNuevoCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCartaPorte.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoCartaPorte.Name = "btnNuevoCartaPorte";
            this.btnNuevoCartaPorte.Size = new System.Drawing.Size(90, 40);
            this.btnNuevoCartaPorte.TabIndex = 338;
            this.btnNuevoCartaPorte.Text = "NUEVO";
            this.btnNuevoCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCartaPorte.UseVisualStyleBackColor = true;
            this.btnNuevoCartaPorte.Click += new System.EventHandler(this.btnNuevoCartaPorte_Click);
            // 
            // btnCartaPorte
            // 
            this.btnCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCartaPorte.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartaPorte.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCartaPorte.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCartaPorte.Location = new System.Drawing.Point(0, 0);
            this.btnCartaPorte.Name = "btnCartaPorte";
            this.btnCartaPorte.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnCartaPorte.Size = new System.Drawing.Size(930, 40);
            this.btnCartaPorte.TabIndex = 153;
            this.btnCartaPorte.Text = "CARTA PORTE";
            this.btnCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCartaPorte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCartaPorte.UseVisualStyleBackColor = true;
            this.btnCartaPorte.Click += new System.EventHandler(this.btnCartaPorte_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(733, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnTimbrar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.timbrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnTimbrar
            // 
            this.btnTimbrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimbrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTimbrar.FlatAppearance.BorderSize = 0;
            this.btnTimbrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimbrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimbrar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTimbrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.Location = new System.Drawing.Point(40, 0);
            this.btnTimbrar.Name = "btnTimbrar";
            this.btnTimbrar.Size = new System.Drawing.Size(90, 40);
            this.btnTimbrar.TabIndex = 338;
            this.btnTimbrar.Text = "PD      TIMBRAR";
            this.btnTimbrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.UseVisualStyleBackColor = true;
            this.btnTimbrar.Click += new System.EventHandler(this.btnTimbrar_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnRecibos);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(148, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 343;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.tickets32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnRecibos
            // 
            this.btnRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRecibos.FlatAppearance.BorderSize = 0;
            this.btnRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRecibos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.Location = new System.Drawing.Point(40, 0);
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Size = new System.Drawing.Size(90, 40);
            this.btnRecibos.TabIndex = 338;
            this.btnRecibos.Text = "F1       RECIBOS";
            this.btnRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnFacturas);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(460, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 344;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.qrf32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnFacturas
            // 
            this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFacturas.FlatAppearance.BorderSize = 0;
            this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFacturas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.Location = new System.Drawing.Point(40, 0);
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Size = new System.Drawing.Size(90, 40);
            this.btnFacturas.TabIndex = 338;
            this.btnFacturas.Text = "F3       FACTURAS";
            this.btnFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnTraslados);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(596, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 345;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.qrt32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnTraslados
            // 
            this.btnTraslados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTraslados.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTraslados.FlatAppearance.BorderSize = 0;
            this.btnTraslados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTraslados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTraslados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTraslados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraslados.Location = new System.Drawing.Point(40, 0);
            this.btnTraslados.Name = "btnTraslados";
            this.btnTraslados.Size = new System.Drawing.Size(90, 40);
            this.btnTraslados.TabIndex = 338;
            this.btnTraslados.Text = "F4       TRASLADOS";
            this.btnTraslados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraslados.UseVisualStyleBackColor = true;
            this.btnTraslados.Click += new System.EventHandler(this.btnTraslados_Click);
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.pictureBox24);
            this.panel17.Controls.Add(this.btnRecibosPendientes);
            this.panel17.ForeColor = System.Drawing.Color.Gray;
            this.panel17.Location = new System.Drawing.Point(284, 12);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(170, 40);
            this.panel17.TabIndex = 354;
            // 
            // pictureBox24
            // 
            this.pictureBox24.ErrorImage = null;
            this.pictureBox24.Image = global::Versatil.Properties.Resources.ticketspendientes32;
            this.pictureBox24.InitialImage = null;
            this.pictureBox24.Location = new System.Drawing.Point(0, 0);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(40, 40);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox24.TabIndex = 338;
            this.pictureBox24.TabStop = false;
            // 
            // btnRecibosPendientes
            // 
            this.btnRecibosPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibosPendientes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRecibosPendientes.FlatAppearance.BorderSize = 0;
            this.btnRecibosPendientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibosPendientes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibosPendientes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRecibosPendientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibosPendientes.Location = new System.Drawing.Point(40, 0);
            this.btnRecibosPendientes.Name = "btnRecibosPendientes";
            this.btnRecibosPendientes.Size = new System.Drawing.Size(130, 40);
            this.btnRecibosPendientes.TabIndex = 338;
            this.btnRecibosPendientes.Text = "F2  RECIBOS\u00A0PENDIENTES";
            this.btnRecibosPendientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibosPendientes.UseVisualStyleBackColor = true;
            this.btnRecibosPendientes.Click += new System.EventHandler(this.btnRecibosPendientes_Click);
            // 
            // frmEditarCfdiFacturaTraslado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCfdiFacturaTraslado";
            this.Text = "NUEVA FACTURA DE TRASLADO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCfdiFacturaTraslado_FormClosing);
            this.Load += new System.EventHandler(this.frmEditarCfdiFacturaTraslado_Load);
            this.Shown += new System.EventHandler(this.frmEditarCfdiFacturaTraslado_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiFacturaTraslado_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).EndInit();
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.panEmisor.ResumeLayout(false);
            this.panEmisor.PerformLayout();
            this.panReceptor.ResumeLayout(false);
            this.panReceptor.PerformLayout();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panFechaEmision.ResumeLayout(false);
            this.panFechaEmision.PerformLayout();
            this.panArticulos.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panRelacionados.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panInformacionGeneral.ResumeLayout(false);
            this.panInformacionGeneral.PerformLayout();
            this.panCartaPorte.ResumeLayout(false);
            this.panCartaPorte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFiguraTransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemolques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutotransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMercancias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionOrigen)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbNuevoCartaPorte)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtComentarios;
        private System.Windows.Forms.DataGridView dgvCfdisRelacionados;
        private System.Windows.Forms.DateTimePicker dtpHora;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbFolio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox gbFrame;
        private System.Windows.Forms.FlowLayoutPanel flowFrame;
        private System.Windows.Forms.Panel panEmisor;
        private System.Windows.Forms.Button btnEmisor;
        private System.Windows.Forms.Panel panReceptor;
        private System.Windows.Forms.Button btnReceptor;
        private System.Windows.Forms.Panel panArticulos;
        private System.Windows.Forms.Button btnArticulos;
        private System.Windows.Forms.Panel panRelacionados;
        private System.Windows.Forms.Button btnRelacionados;
        private System.Windows.Forms.Panel panFechaEmision;
        private System.Windows.Forms.Button btnFechaEmision;
        private System.Windows.Forms.Panel panInformacionGeneral;
        private System.Windows.Forms.Button btnInformacionGeneral;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRazonSocialReceptor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtNombreComercialReceptor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRegimenFiscalReceptor;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtDireccionReceptor;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtDireccionEmisor;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtRegimenFiscalEmisor;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtRazonSocialEmisor;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtNombreComercialEmisor;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtRfcEmisor;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtRfcReceptor;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtUsoCfdi;
        private System.Windows.Forms.ComboBox cbExportacion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnRecibos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnTimbrar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnFacturas;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnTraslados;
        private System.Windows.Forms.Panel panCartaPorte;
        private System.Windows.Forms.Button btnCartaPorte;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pbNuevoCartaPorte;
        private System.Windows.Forms.Button btnNuevoCartaPorte;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnBorrarCartaPorte;
        private System.Windows.Forms.Label lblEnvase;
        private System.Windows.Forms.PictureBox pbUbicacionOrigen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbUbicacionDestino;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbAutotransporte;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbMercancias;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbFiguraTransporte;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbRemolques;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnSeleccionarArticulos;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Button btnModificarArticulos;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnBorrarArticulos;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnFactura;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnTraslado;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnBorrarRelacionado;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Button btnTipoRelacion;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Button btnCopiarEmisor;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Button btnRecibosPendientes;

        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoMostrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClaveProdSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPesoBrutoArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPesoBrutoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDimensiones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTemporal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUuidRelacionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoRelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoRelacionClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTipoRelacion;
    }
}
