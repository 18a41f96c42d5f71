namespace Versatil
{
    partial class frmEditarArticulos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
            this.components = new System.ComponentModel.Container();
            this.lblNombreMaster = new System.Windows.Forms.Label();
            this.lblArtId = new System.Windows.Forms.Label();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblCodigoAlterno = new System.Windows.Forms.Label();
            this.txtCodigoAlterno = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblInfoAdicional = new System.Windows.Forms.Label();
            this.txtImprimirInfoAdicional = new System.Windows.Forms.TextBox();
            this.lblEtiquetaLibre = new System.Windows.Forms.Label();
            this.txtEtiquetaLibre = new System.Windows.Forms.TextBox();
            this.lblCla1 = new System.Windows.Forms.Label();
            this.cbCla1 = new System.Windows.Forms.ComboBox();
            this.lblCla2 = new System.Windows.Forms.Label();
            this.cbCla2 = new System.Windows.Forms.ComboBox();
            this.lblClaInterna = new System.Windows.Forms.Label();
            this.cbClaInterna = new System.Windows.Forms.ComboBox();
            this.lblMarca = new System.Windows.Forms.Label();
            this.cbMarca = new System.Windows.Forms.ComboBox();
            this.lblClaveSat = new System.Windows.Forms.Label();
            this.txtProductoServicioClave = new System.Windows.Forms.TextBox();
            this.txtProductoServicio = new System.Windows.Forms.TextBox();
            this.pbClaveSat = new System.Windows.Forms.PictureBox();
            this.lblUmCompra = new System.Windows.Forms.Label();
            this.cbUmCompra = new System.Windows.Forms.ComboBox();
            this.lblContenido = new System.Windows.Forms.Label();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.lblUmVenta = new System.Windows.Forms.Label();
            this.cbUmVenta = new System.Windows.Forms.ComboBox();
            this.lblUmVenta2 = new System.Windows.Forms.Label();
            this.cbUmVenta2 = new System.Windows.Forms.ComboBox();
            this.lblVenderPor = new System.Windows.Forms.Label();
            this.cbVenderPor = new System.Windows.Forms.ComboBox();
            this.lblRedondeo = new System.Windows.Forms.Label();
            this.cbTipoRedondeo = new System.Windows.Forms.ComboBox();
            this.lblIvas = new System.Windows.Forms.Label();
            this.txtIvas = new System.Windows.Forms.TextBox();
            this.lblImpuestos = new System.Windows.Forms.Label();
            this.txtImpuestos = new System.Windows.Forms.TextBox();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.lblHorario = new System.Windows.Forms.Label();
            this.cbHorario = new System.Windows.Forms.ComboBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.cbAlmacenes = new System.Windows.Forms.ComboBox();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.txtUbicacion = new System.Windows.Forms.TextBox();
            this.lblMinimo = new System.Windows.Forms.Label();
            this.txtMinimo = new System.Windows.Forms.TextBox();
            this.lblMaximo = new System.Windows.Forms.Label();
            this.txtMaximo = new System.Windows.Forms.TextBox();
            this.pbModificarExistencia = new System.Windows.Forms.PictureBox();
            this.lblModificarExistencia = new System.Windows.Forms.Label();
            this.lblExistencia = new System.Windows.Forms.Label();
            this.txtExistencia = new System.Windows.Forms.TextBox();
            this.lblExistencia2 = new System.Windows.Forms.Label();
            this.txtExistencia2 = new System.Windows.Forms.TextBox();
            this.gbPrecios = new System.Windows.Forms.GroupBox();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.lblTipoCambio = new System.Windows.Forms.Label();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.lblTipoPrecio = new System.Windows.Forms.Label();
            this.lblCostoCompra = new System.Windows.Forms.Label();
            this.txtCostoCompra = new System.Windows.Forms.TextBox();
            this.pbCompra = new System.Windows.Forms.PictureBox();
            this.lblCostoCompraM1 = new System.Windows.Forms.Label();
            this.txtCostoCompraM1 = new System.Windows.Forms.TextBox();
            this.pbCompraM1 = new System.Windows.Forms.PictureBox();
            this.lblCostoUnidad = new System.Windows.Forms.Label();
            this.lbltCostoUnidad = new System.Windows.Forms.Label();
            this.lblCostoEntreContenido = new System.Windows.Forms.Label();
            this.txtCostoUnidadM1 = new System.Windows.Forms.TextBox();
            this.lblMargen = new System.Windows.Forms.Label();
            this.txtMargen = new System.Windows.Forms.TextBox();
            this.lblFactor1 = new System.Windows.Forms.Label();
            this.txtFactor1 = new System.Windows.Forms.TextBox();
            this.lblFactor2 = new System.Windows.Forms.Label();
            this.txtFactor2 = new System.Windows.Forms.TextBox();
            this.pbBuscarFactor2 = new System.Windows.Forms.PictureBox();
            this.lblFactor3 = new System.Windows.Forms.Label();
            this.txtFactor3 = new System.Windows.Forms.TextBox();
            this.pbBuscarFactor3 = new System.Windows.Forms.PictureBox();
            this.lblFactor4 = new System.Windows.Forms.Label();
            this.txtFactor4 = new System.Windows.Forms.TextBox();
            this.pbBuscarFactor4 = new System.Windows.Forms.PictureBox();
            this.lblFactorTotal = new System.Windows.Forms.Label();
            this.txtFactorTotal = new System.Windows.Forms.TextBox();
            this.lblPrecioVenta = new System.Windows.Forms.Label();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.pbPrecio = new System.Windows.Forms.PictureBox();
            this.lblPrecioVentaM1 = new System.Windows.Forms.Label();
            this.txtPrecioM1 = new System.Windows.Forms.TextBox();
            this.pbPrecioM1 = new System.Windows.Forms.PictureBox();
            this.lblSinIva = new System.Windows.Forms.Label();
            this.txtPrecioSinIva = new System.Windows.Forms.TextBox();
            this.lblPrecioFuturo = new System.Windows.Forms.Label();
            this.txtPrecioFuturo = new System.Windows.Forms.TextBox();
            this.pbPrecioFuturo = new System.Windows.Forms.PictureBox();
            this.lblPrecioFuturoM1 = new System.Windows.Forms.Label();
            this.txtPrecioFuturoM1 = new System.Windows.Forms.TextBox();
            this.pbPrecioFuturoM1 = new System.Windows.Forms.PictureBox();
            this.lblDescuento = new System.Windows.Forms.Label();
            this.txtAplicarDescuento = new System.Windows.Forms.TextBox();
            this.tpSucursales = new System.Windows.Forms.TabPage();
            this.pbMismoPrecio = new System.Windows.Forms.PictureBox();
            this.lblMismoPrecio = new System.Windows.Forms.Label();
            this.dgvSucursales = new System.Windows.Forms.DataGridView();
            this.pbMismaComision = new System.Windows.Forms.PictureBox();
            this.lblMismaComision = new System.Windows.Forms.Label();
            this.dgvSucursalesComision = new System.Windows.Forms.DataGridView();
            this.pbComisionable = new System.Windows.Forms.PictureBox();
            this.lblComisionable = new System.Windows.Forms.Label();
            this.lblTipoComision = new System.Windows.Forms.Label();
            this.cbTipoComision = new System.Windows.Forms.ComboBox();
            this.lblComisionVenta = new System.Windows.Forms.Label();
            this.txtComisionVenta = new System.Windows.Forms.TextBox();
            this.tpFactores = new System.Windows.Forms.TabPage();
            this.lblF2 = new System.Windows.Forms.Label();
            this.txtF2 = new System.Windows.Forms.TextBox();
            this.pbBuscarF2 = new System.Windows.Forms.PictureBox();
            this.pbMismoF2 = new System.Windows.Forms.PictureBox();
            this.lblMismoF2 = new System.Windows.Forms.Label();
            this.dgvSucursalesF2 = new System.Windows.Forms.DataGridView();
            this.lblF3 = new System.Windows.Forms.Label();
            this.txtF3 = new System.Windows.Forms.TextBox();
            this.pbBuscarF3 = new System.Windows.Forms.PictureBox();
            this.pbMismoF3 = new System.Windows.Forms.PictureBox();
            this.lblMismoF3 = new System.Windows.Forms.Label();
            this.dgvSucursalesF3 = new System.Windows.Forms.DataGridView();
            this.lblF4 = new System.Windows.Forms.Label();
            this.txtF4 = new System.Windows.Forms.TextBox();
            this.pbBuscarF4 = new System.Windows.Forms.PictureBox();
            this.pbMismoF4 = new System.Windows.Forms.PictureBox();
            this.lblMismoF4 = new System.Windows.Forms.Label();
            this.dgvSucursalesF4 = new System.Windows.Forms.DataGridView();
            this.lblPorcientoEspecial = new System.Windows.Forms.Label();
            this.txtPorcientoEspecial = new System.Windows.Forms.TextBox();
            this.pbPorcientoEspecial = new System.Windows.Forms.PictureBox();
            this.pbMismoPorciento = new System.Windows.Forms.PictureBox();
            this.lblMismoPorciento = new System.Windows.Forms.Label();
            this.dgvSucursalesPE = new System.Windows.Forms.DataGridView();
            this.tpOpciones = new System.Windows.Forms.TabPage();
            this.pbVenderConExistencia = new System.Windows.Forms.PictureBox();
            this.lblVenderConExistencia = new System.Windows.Forms.Label();
            this.pbPesado = new System.Windows.Forms.PictureBox();
            this.lblPesado = new System.Windows.Forms.Label();
            this.pbVenderFracciones = new System.Windows.Forms.PictureBox();
            this.lblVenderFracciones = new System.Windows.Forms.Label();
            this.pbLotes = new System.Windows.Forms.PictureBox();
            this.lblLotes = new System.Windows.Forms.Label();
            this.pbNumerosDeSerie = new System.Windows.Forms.PictureBox();
            this.lblNumerosDeSerie = new System.Windows.Forms.Label();
            this.pbPedimentos = new System.Windows.Forms.PictureBox();
            this.lblPedimentos = new System.Windows.Forms.Label();
            this.pbPrecioAbierto = new System.Windows.Forms.PictureBox();
            this.lblPrecioAbierto = new System.Windows.Forms.Label();
            this.pbDescripcionAbierta = new System.Windows.Forms.PictureBox();
            this.lblDescripcionAbierta = new System.Windows.Forms.Label();
            this.pbNoPermitirDescuento = new System.Windows.Forms.PictureBox();
            this.lblNoPermitirDescuento = new System.Windows.Forms.Label();
            this.pbRequiereAutorizacion = new System.Windows.Forms.PictureBox();
            this.lblRequiereAutorizacion = new System.Windows.Forms.Label();
            this.pbCortesia = new System.Windows.Forms.PictureBox();
            this.lblCortesia = new System.Windows.Forms.Label();
            this.pbRecetaMedica = new System.Windows.Forms.PictureBox();
            this.lblRecetaMedica = new System.Windows.Forms.Label();
            this.pbTallasyColores = new System.Windows.Forms.PictureBox();
            this.lblTallasyColores = new System.Windows.Forms.Label();
            this.pbEnvase = new System.Windows.Forms.PictureBox();
            this.lblEnvase = new System.Windows.Forms.Label();
            this.pbFavorito = new System.Windows.Forms.PictureBox();
            this.lblFavorito = new System.Windows.Forms.Label();
            this.pbImprimirEnEtiqueta = new System.Windows.Forms.PictureBox();
            this.lblImprimirEnEtiqueta = new System.Windows.Forms.Label();
            this.pbVenderEnM2 = new System.Windows.Forms.PictureBox();
            this.lblVenderEnM2 = new System.Windows.Forms.Label();
            this.lblTiempo = new System.Windows.Forms.Label();
            this.txtTiempo = new System.Windows.Forms.TextBox();
            this.lblTipoRecurso = new System.Windows.Forms.Label();
            this.cbTipoRecurso = new System.Windows.Forms.ComboBox();
            this.dgvAreasProduccion = new System.Windows.Forms.DataGridView();
            this.tpTouch = new System.Windows.Forms.TabPage();
            this.lblNombreCorto = new System.Windows.Forms.Label();
            this.txtNombreCorto = new System.Windows.Forms.TextBox();
            this.panTouch = new System.Windows.Forms.Panel();
            this.btnTouch = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnImagen = new System.Windows.Forms.Button();
            this.pbDeshacer = new System.Windows.Forms.PictureBox();
            this.pbDeshacerImg = new System.Windows.Forms.PictureBox();
            this.pbMostrarNombre = new System.Windows.Forms.PictureBox();
            this.lblMostrarNombre = new System.Windows.Forms.Label();
            this.pbLetraBold = new System.Windows.Forms.PictureBox();
            this.lblLetraBold = new System.Windows.Forms.Label();
            this.pbLetraBlanca = new System.Windows.Forms.PictureBox();
            this.lblLetraBlanca = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tpCodigos = new System.Windows.Forms.TabPage();
            this.btnNuevoCodigo = new System.Windows.Forms.Button();
            this.btnBorrarCodigo = new System.Windows.Forms.Button();
            this.dgvCodigos = new System.Windows.Forms.DataGridView();
            this.btnMarcarRetencion = new System.Windows.Forms.Button();
            this.dgvRetenciones = new System.Windows.Forms.DataGridView();
            this.tpImagenes = new System.Windows.Forms.TabPage();
            this.pbFoto1 = new System.Windows.Forms.PictureBox();
            this.pbDeleteFoto1 = new System.Windows.Forms.PictureBox();
            this.pbFoto2 = new System.Windows.Forms.PictureBox();
            this.pbDeleteFoto2 = new System.Windows.Forms.PictureBox();
            this.pbFoto3 = new System.Windows.Forms.PictureBox();
            this.pbDeleteFoto3 = new System.Windows.Forms.PictureBox();
            this.pbFoto4 = new System.Windows.Forms.PictureBox();
            this.pbDeleteFoto4 = new System.Windows.Forms.PictureBox();
            this.tpCartaPorte = new System.Windows.Forms.TabPage();
            this.lblMaterialPeligroso = new System.Windows.Forms.Label();
            this.txtMaterialPeligrosoClave = new System.Windows.Forms.TextBox();
            this.txtMaterialPeligroso = new System.Windows.Forms.TextBox();
            this.pbMaterialPeligroso = new System.Windows.Forms.PictureBox();
            this.lblEmbalaje = new System.Windows.Forms.Label();
            this.txtEmbalajeClave = new System.Windows.Forms.TextBox();
            this.txtEmbalaje = new System.Windows.Forms.TextBox();
            this.pbEmbalaje = new System.Windows.Forms.PictureBox();
            this.lblTipoMateria = new System.Windows.Forms.Label();
            this.txtTipoMateriaClave = new System.Windows.Forms.TextBox();
            this.txtTipoMateria = new System.Windows.Forms.TextBox();
            this.pbTipoMateria = new System.Windows.Forms.PictureBox();
            this.lblFraccionArancelaria = new System.Windows.Forms.Label();
            this.txtFraccionArancelariaClave = new System.Windows.Forms.TextBox();
            this.txtFraccionArancelaria = new System.Windows.Forms.TextBox();
            this.pbFraccionArancelaria = new System.Windows.Forms.PictureBox();
            this.lblEsMaterialPeligroso = new System.Windows.Forms.Label();
            this.cbMaterialPeligroso = new System.Windows.Forms.ComboBox();
            this.lblUmAduana = new System.Windows.Forms.Label();
            this.cbUmAduana = new System.Windows.Forms.ComboBox();
            this.lblCantidadAduana = new System.Windows.Forms.Label();
            this.txtCantidadAduana = new System.Windows.Forms.TextBox();
            this.lblPesoKg = new System.Windows.Forms.Label();
            this.txtPesoKg = new System.Windows.Forms.TextBox();
            this.lblDimensiones = new System.Windows.Forms.Label();
            this.txtDimensiones = new System.Windows.Forms.TextBox();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.lblAdeCodigo = new System.Windows.Forms.Label();
            this.txtAdeCodigo = new System.Windows.Forms.TextBox();
            this.lblAdeDescripcion = new System.Windows.Forms.Label();
            this.txtAdeDescripcion = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dgvcSelSucImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucComiImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursalesComi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucComiInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalComi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucImgF2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursalesF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucIntF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucImgF3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursalesF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucIntF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucImgF4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursalesF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucIntF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucImgPE = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursalesPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucIntPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelAreaImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcAreas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelAreaInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionImgRetencion = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcRetencion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTasa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionIntRetencion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdRetencion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarExistencia)).BeginInit();
            this.gbPrecios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturoM1)).BeginInit();
            this.tpSucursales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismaComision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesComision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComisionable)).BeginInit();
            this.tpFactores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPorcientoEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPorciento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesPE)).BeginInit();
            this.tpOpciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderConExistencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPesado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderFracciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNumerosDeSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioAbierto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescripcionAbierta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoPermitirDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRequiereAutorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCortesia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecetaMedica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTallasyColores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnvase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFavorito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirEnEtiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreasProduccion)).BeginInit();
            this.tpTouch.SuspendLayout();
            this.panTouch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeshacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeshacerImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBlanca)).BeginInit();
            this.tpCodigos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetenciones)).BeginInit();
            this.tpImagenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto4)).BeginInit();
            this.tpCartaPorte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaterialPeligroso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmbalaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTipoMateria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFraccionArancelaria)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNombreMaster
            // 
            this.lblNombreMaster.AutoSize = true;
            this.lblNombreMaster.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreMaster.Location = new System.Drawing.Point(12, 10);
            this.lblNombreMaster.Name = "lblNombreMaster";
            this.lblNombreMaster.TabIndex = 0;
            this.lblNombreMaster.Text = "ARTICULO";
            // 
            // lblArtId
            // 
            this.lblArtId.AutoSize = true;
            this.lblArtId.Location = new System.Drawing.Point(12, 36);
            this.lblArtId.Name = "lblArtId";
            this.lblArtId.TabIndex = 1;
            this.lblArtId.Text = "";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.Location = new System.Drawing.Point(920, 8);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(130, 40);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "PD GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(1058, 8);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Controls.Add(this.tpGeneral);
            this.tabControl1.Controls.Add(this.tpSucursales);
            this.tabControl1.Controls.Add(this.tpFactores);
            this.tabControl1.Controls.Add(this.tpOpciones);
            this.tabControl1.Controls.Add(this.tpTouch);
            this.tabControl1.Controls.Add(this.tpCodigos);
            this.tabControl1.Controls.Add(this.tpImagenes);
            this.tabControl1.Controls.Add(this.tpCartaPorte);
            this.tabControl1.Location = new System.Drawing.Point(8, 56);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1184, 656);
            this.tabControl1.TabIndex = 4;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.lblCodigo);
            this.tpGeneral.Controls.Add(this.txtCodigo);
            this.tpGeneral.Controls.Add(this.lblCodigoAlterno);
            this.tpGeneral.Controls.Add(this.txtCodigoAlterno);
            this.tpGeneral.Controls.Add(this.lblNombre);
            this.tpGeneral.Controls.Add(this.txtNombre);
            this.tpGeneral.Controls.Add(this.lblInfoAdicional);
            this.tpGeneral.Controls.Add(this.txtImprimirInfoAdicional);
            this.tpGeneral.Controls.Add(this.lblEtiquetaLibre);
            this.tpGeneral.Controls.Add(this.txtEtiquetaLibre);
            this.tpGeneral.Controls.Add(this.lblCla1);
            this.tpGeneral.Controls.Add(this.cbCla1);
            this.tpGeneral.Controls.Add(this.lblCla2);
            this.tpGeneral.Controls.Add(this.cbCla2);
            this.tpGeneral.Controls.Add(this.lblClaInterna);
            this.tpGeneral.Controls.Add(this.cbClaInterna);
            this.tpGeneral.Controls.Add(this.lblMarca);
            this.tpGeneral.Controls.Add(this.cbMarca);
            this.tpGeneral.Controls.Add(this.lblClaveSat);
            this.tpGeneral.Controls.Add(this.txtProductoServicioClave);
            this.tpGeneral.Controls.Add(this.txtProductoServicio);
            this.tpGeneral.Controls.Add(this.pbClaveSat);
            this.tpGeneral.Controls.Add(this.lblUmCompra);
            this.tpGeneral.Controls.Add(this.cbUmCompra);
            this.tpGeneral.Controls.Add(this.lblContenido);
            this.tpGeneral.Controls.Add(this.txtContenido);
            this.tpGeneral.Controls.Add(this.lblUmVenta);
            this.tpGeneral.Controls.Add(this.cbUmVenta);
            this.tpGeneral.Controls.Add(this.lblUmVenta2);
            this.tpGeneral.Controls.Add(this.cbUmVenta2);
            this.tpGeneral.Controls.Add(this.lblVenderPor);
            this.tpGeneral.Controls.Add(this.cbVenderPor);
            this.tpGeneral.Controls.Add(this.lblRedondeo);
            this.tpGeneral.Controls.Add(this.cbTipoRedondeo);
            this.tpGeneral.Controls.Add(this.lblIvas);
            this.tpGeneral.Controls.Add(this.txtIvas);
            this.tpGeneral.Controls.Add(this.lblImpuestos);
            this.tpGeneral.Controls.Add(this.txtImpuestos);
            this.tpGeneral.Controls.Add(this.lblSucursal);
            this.tpGeneral.Controls.Add(this.cbSucursales);
            this.tpGeneral.Controls.Add(this.lblHorario);
            this.tpGeneral.Controls.Add(this.cbHorario);
            this.tpGeneral.Controls.Add(this.lblAlmacen);
            this.tpGeneral.Controls.Add(this.cbAlmacenes);
            this.tpGeneral.Controls.Add(this.lblUbicacion);
            this.tpGeneral.Controls.Add(this.txtUbicacion);
            this.tpGeneral.Controls.Add(this.lblMinimo);
            this.tpGeneral.Controls.Add(this.txtMinimo);
            this.tpGeneral.Controls.Add(this.lblMaximo);
            this.tpGeneral.Controls.Add(this.txtMaximo);
            this.tpGeneral.Controls.Add(this.pbModificarExistencia);
            this.tpGeneral.Controls.Add(this.lblModificarExistencia);
            this.tpGeneral.Controls.Add(this.lblExistencia);
            this.tpGeneral.Controls.Add(this.txtExistencia);
            this.tpGeneral.Controls.Add(this.lblExistencia2);
            this.tpGeneral.Controls.Add(this.txtExistencia2);
            this.tpGeneral.Controls.Add(this.gbPrecios);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.TabIndex = 5;
            this.tpGeneral.Text = "ARTICULO";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(10, 16);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.TabIndex = 6;
            this.lblCodigo.Text = "CODIGO";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(120, 12);
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.MaxLength = 30;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(200, 23);
            this.txtCodigo.TabIndex = 7;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // lblCodigoAlterno
            // 
            this.lblCodigoAlterno.AutoSize = true;
            this.lblCodigoAlterno.Location = new System.Drawing.Point(340, 16);
            this.lblCodigoAlterno.Name = "lblCodigoAlterno";
            this.lblCodigoAlterno.TabIndex = 8;
            this.lblCodigoAlterno.Text = "CODIGO ALTERNO";
            // 
            // txtCodigoAlterno
            // 
            this.txtCodigoAlterno.Location = new System.Drawing.Point(450, 12);
            this.txtCodigoAlterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoAlterno.Name = "txtCodigoAlterno";
            this.txtCodigoAlterno.Size = new System.Drawing.Size(200, 23);
            this.txtCodigoAlterno.TabIndex = 9;
            this.txtCodigoAlterno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoAlterno_KeyDown);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(10, 46);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.TabIndex = 10;
            this.lblNombre.Text = "NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(120, 42);
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(530, 23);
            this.txtNombre.TabIndex = 11;
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // lblInfoAdicional
            // 
            this.lblInfoAdicional.AutoSize = true;
            this.lblInfoAdicional.Location = new System.Drawing.Point(10, 76);
            this.lblInfoAdicional.Name = "lblInfoAdicional";
            this.lblInfoAdicional.TabIndex = 12;
            this.lblInfoAdicional.Text = "INFO ADICIONAL";
            // 
            // txtImprimirInfoAdicional
            // 
            this.txtImprimirInfoAdicional.Location = new System.Drawing.Point(120, 72);
            this.txtImprimirInfoAdicional.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImprimirInfoAdicional.Name = "txtImprimirInfoAdicional";
            this.txtImprimirInfoAdicional.Size = new System.Drawing.Size(530, 23);
            this.txtImprimirInfoAdicional.TabIndex = 13;
            this.txtImprimirInfoAdicional.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImprimirInfoAdicional_KeyDown);
            // 
            // lblEtiquetaLibre
            // 
            this.lblEtiquetaLibre.AutoSize = true;
            this.lblEtiquetaLibre.Location = new System.Drawing.Point(10, 106);
            this.lblEtiquetaLibre.Name = "lblEtiquetaLibre";
            this.lblEtiquetaLibre.TabIndex = 14;
            this.lblEtiquetaLibre.Text = "ETIQUETA LIBRE";
            // 
            // txtEtiquetaLibre
            // 
            this.txtEtiquetaLibre.Location = new System.Drawing.Point(120, 102);
            this.txtEtiquetaLibre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEtiquetaLibre.Name = "txtEtiquetaLibre";
            this.txtEtiquetaLibre.Size = new System.Drawing.Size(530, 23);
            this.txtEtiquetaLibre.TabIndex = 15;
            // 
            // lblCla1
            // 
            this.lblCla1.AutoSize = true;
            this.lblCla1.Location = new System.Drawing.Point(10, 136);
            this.lblCla1.Name = "lblCla1";
            this.lblCla1.TabIndex = 16;
            this.lblCla1.Text = "FAMILIA";
            // 
            // cbCla1
            // 
            this.cbCla1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCla1.FormattingEnabled = true;
            this.cbCla1.Location = new System.Drawing.Point(120, 132);
            this.cbCla1.Name = "cbCla1";
            this.cbCla1.Size = new System.Drawing.Size(250, 23);
            this.cbCla1.TabIndex = 17;
            this.cbCla1.SelectedValueChanged += new System.EventHandler(this.cbCla1_SelectedValueChanged);
            // 
            // lblCla2
            // 
            this.lblCla2.AutoSize = true;
            this.lblCla2.Location = new System.Drawing.Point(380, 136);
            this.lblCla2.Name = "lblCla2";
            this.lblCla2.TabIndex = 18;
            this.lblCla2.Text = "DEPTO.";
            // 
            // cbCla2
            // 
            this.cbCla2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCla2.FormattingEnabled = true;
            this.cbCla2.Location = new System.Drawing.Point(430, 132);
            this.cbCla2.Name = "cbCla2";
            this.cbCla2.Size = new System.Drawing.Size(220, 23);
            this.cbCla2.TabIndex = 19;
            this.cbCla2.SelectedValueChanged += new System.EventHandler(this.cbCla2_SelectedValueChanged);
            // 
            // lblClaInterna
            // 
            this.lblClaInterna.AutoSize = true;
            this.lblClaInterna.Location = new System.Drawing.Point(10, 166);
            this.lblClaInterna.Name = "lblClaInterna";
            this.lblClaInterna.TabIndex = 20;
            this.lblClaInterna.Text = "TIPO INTERNO";
            // 
            // cbClaInterna
            // 
            this.cbClaInterna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClaInterna.FormattingEnabled = true;
            this.cbClaInterna.Location = new System.Drawing.Point(120, 162);
            this.cbClaInterna.Name = "cbClaInterna";
            this.cbClaInterna.Size = new System.Drawing.Size(250, 23);
            this.cbClaInterna.TabIndex = 21;
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.Location = new System.Drawing.Point(380, 166);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.TabIndex = 22;
            this.lblMarca.Text = "MARCA";
            // 
            // cbMarca
            // 
            this.cbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarca.FormattingEnabled = true;
            this.cbMarca.Location = new System.Drawing.Point(430, 162);
            this.cbMarca.Name = "cbMarca";
            this.cbMarca.Size = new System.Drawing.Size(220, 23);
            this.cbMarca.TabIndex = 23;
            // 
            // lblClaveSat
            // 
            this.lblClaveSat.AutoSize = true;
            this.lblClaveSat.Location = new System.Drawing.Point(10, 196);
            this.lblClaveSat.Name = "lblClaveSat";
            this.lblClaveSat.TabIndex = 24;
            this.lblClaveSat.Text = "CLAVE SAT";
            // 
            // txtProductoServicioClave
            // 
            this.txtProductoServicioClave.Location = new System.Drawing.Point(120, 192);
            this.txtProductoServicioClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductoServicioClave.ReadOnly = true;
            this.txtProductoServicioClave.Name = "txtProductoServicioClave";
            this.txtProductoServicioClave.Size = new System.Drawing.Size(90, 23);
            this.txtProductoServicioClave.TabIndex = 25;
            // 
            // txtProductoServicio
            // 
            this.txtProductoServicio.Location = new System.Drawing.Point(215, 192);
            this.txtProductoServicio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductoServicio.ReadOnly = true;
            this.txtProductoServicio.Name = "txtProductoServicio";
            this.txtProductoServicio.Size = new System.Drawing.Size(400, 23);
            this.txtProductoServicio.TabIndex = 26;
            // 
            // pbClaveSat
            // 
            this.pbClaveSat.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbClaveSat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClaveSat.Location = new System.Drawing.Point(620, 188);
            this.pbClaveSat.Name = "pbClaveSat";
            this.pbClaveSat.Size = new System.Drawing.Size(32, 32);
            this.pbClaveSat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbClaveSat.TabIndex = 27;
            this.pbClaveSat.TabStop = false;
            this.pbClaveSat.Click += new System.EventHandler(this.pbClaveSat_Click);
            // 
            // lblUmCompra
            // 
            this.lblUmCompra.AutoSize = true;
            this.lblUmCompra.Location = new System.Drawing.Point(10, 230);
            this.lblUmCompra.Name = "lblUmCompra";
            this.lblUmCompra.TabIndex = 28;
            this.lblUmCompra.Text = "UM COMPRA";
            // 
            // cbUmCompra
            // 
            this.cbUmCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmCompra.FormattingEnabled = true;
            this.cbUmCompra.Location = new System.Drawing.Point(120, 226);
            this.cbUmCompra.Name = "cbUmCompra";
            this.cbUmCompra.Size = new System.Drawing.Size(250, 23);
            this.cbUmCompra.TabIndex = 29;
            this.cbUmCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmCompra_KeyDown);
            this.cbUmCompra.SelectedValueChanged += new System.EventHandler(this.cbUmCompra_SelectedValueChanged);
            // 
            // lblContenido
            // 
            this.lblContenido.AutoSize = true;
            this.lblContenido.Location = new System.Drawing.Point(380, 230);
            this.lblContenido.Name = "lblContenido";
            this.lblContenido.TabIndex = 30;
            this.lblContenido.Text = "CONTENIDO";
            // 
            // txtContenido
            // 
            this.txtContenido.Location = new System.Drawing.Point(450, 226);
            this.txtContenido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContenido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.Text = "1";
            this.txtContenido.Size = new System.Drawing.Size(80, 23);
            this.txtContenido.TabIndex = 31;
            this.txtContenido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContenido_KeyDown);
            this.txtContenido.TextChanged += new System.EventHandler(this.txtContenido_TextChanged);
            // 
            // lblUmVenta
            // 
            this.lblUmVenta.AutoSize = true;
            this.lblUmVenta.Location = new System.Drawing.Point(10, 260);
            this.lblUmVenta.Name = "lblUmVenta";
            this.lblUmVenta.TabIndex = 32;
            this.lblUmVenta.Text = "UM VENTA";
            // 
            // cbUmVenta
            // 
            this.cbUmVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta.FormattingEnabled = true;
            this.cbUmVenta.Location = new System.Drawing.Point(120, 256);
            this.cbUmVenta.Name = "cbUmVenta";
            this.cbUmVenta.Size = new System.Drawing.Size(250, 23);
            this.cbUmVenta.TabIndex = 33;
            this.cbUmVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmVenta_KeyDown);
            this.cbUmVenta.SelectedValueChanged += new System.EventHandler(this.cbUmVenta_SelectedValueChanged);
            // 
            // lblUmVenta2
            // 
            this.lblUmVenta2.AutoSize = true;
            this.lblUmVenta2.Location = new System.Drawing.Point(380, 260);
            this.lblUmVenta2.Name = "lblUmVenta2";
            this.lblUmVenta2.TabIndex = 34;
            this.lblUmVenta2.Text = "UM VENTA 2";
            // 
            // cbUmVenta2
            // 
            this.cbUmVenta2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta2.FormattingEnabled = true;
            this.cbUmVenta2.Location = new System.Drawing.Point(450, 256);
            this.cbUmVenta2.Name = "cbUmVenta2";
            this.cbUmVenta2.Size = new System.Drawing.Size(200, 23);
            this.cbUmVenta2.TabIndex = 35;
            // 
            // lblVenderPor
            // 
            this.lblVenderPor.AutoSize = true;
            this.lblVenderPor.Location = new System.Drawing.Point(10, 290);
            this.lblVenderPor.Name = "lblVenderPor";
            this.lblVenderPor.TabIndex = 36;
            this.lblVenderPor.Text = "VENDER POR";
            // 
            // cbVenderPor
            // 
            this.cbVenderPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVenderPor.FormattingEnabled = true;
            this.cbVenderPor.Location = new System.Drawing.Point(120, 286);
            this.cbVenderPor.Name = "cbVenderPor";
            this.cbVenderPor.Size = new System.Drawing.Size(250, 23);
            this.cbVenderPor.TabIndex = 37;
            // 
            // lblRedondeo
            // 
            this.lblRedondeo.AutoSize = true;
            this.lblRedondeo.Location = new System.Drawing.Point(380, 290);
            this.lblRedondeo.Name = "lblRedondeo";
            this.lblRedondeo.TabIndex = 38;
            this.lblRedondeo.Text = "REDONDEO";
            // 
            // cbTipoRedondeo
            // 
            this.cbTipoRedondeo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoRedondeo.FormattingEnabled = true;
            this.cbTipoRedondeo.Location = new System.Drawing.Point(450, 286);
            this.cbTipoRedondeo.Name = "cbTipoRedondeo";
            this.cbTipoRedondeo.Size = new System.Drawing.Size(200, 23);
            this.cbTipoRedondeo.TabIndex = 39;
            // 
            // lblIvas
            // 
            this.lblIvas.AutoSize = true;
            this.lblIvas.Location = new System.Drawing.Point(10, 320);
            this.lblIvas.Name = "lblIvas";
            this.lblIvas.TabIndex = 40;
            this.lblIvas.Text = "IVA";
            // 
            // txtIvas
            // 
            this.txtIvas.Location = new System.Drawing.Point(120, 316);
            this.txtIvas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIvas.ReadOnly = true;
            this.txtIvas.Name = "txtIvas";
            this.txtIvas.Size = new System.Drawing.Size(250, 23);
            this.txtIvas.TabIndex = 41;
            // 
            // lblImpuestos
            // 
            this.lblImpuestos.AutoSize = true;
            this.lblImpuestos.Location = new System.Drawing.Point(380, 320);
            this.lblImpuestos.Name = "lblImpuestos";
            this.lblImpuestos.TabIndex = 42;
            this.lblImpuestos.Text = "IMPUESTOS";
            // 
            // txtImpuestos
            // 
            this.txtImpuestos.Location = new System.Drawing.Point(450, 316);
            this.txtImpuestos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImpuestos.ReadOnly = true;
            this.txtImpuestos.Name = "txtImpuestos";
            this.txtImpuestos.Size = new System.Drawing.Size(200, 23);
            this.txtImpuestos.TabIndex = 43;
            // 
            // lblSucursal
            // 
            this.lblSucursal.AutoSize = true;
            this.lblSucursal.Location = new System.Drawing.Point(10, 354);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.TabIndex = 44;
            this.lblSucursal.Text = "SUCURSAL";
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(120, 350);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(250, 23);
            this.cbSucursales.TabIndex = 45;
            this.cbSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSucursales_KeyDown);
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // lblHorario
            // 
            this.lblHorario.AutoSize = true;
            this.lblHorario.Location = new System.Drawing.Point(380, 354);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.TabIndex = 46;
            this.lblHorario.Text = "HORARIO";
            // 
            // cbHorario
            // 
            this.cbHorario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHorario.FormattingEnabled = true;
            this.cbHorario.Location = new System.Drawing.Point(450, 350);
            this.cbHorario.Name = "cbHorario";
            this.cbHorario.Size = new System.Drawing.Size(200, 23);
            this.cbHorario.TabIndex = 47;
            this.cbHorario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbHorario_KeyDown);
            this.cbHorario.SelectedValueChanged += new System.EventHandler(this.cbHorario_SelectedValueChanged);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new System.Drawing.Point(10, 388);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.TabIndex = 48;
            this.lblAlmacen.Text = "ALMACEN";
            // 
            // cbAlmacenes
            // 
            this.cbAlmacenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacenes.FormattingEnabled = true;
            this.cbAlmacenes.Location = new System.Drawing.Point(120, 384);
            this.cbAlmacenes.Name = "cbAlmacenes";
            this.cbAlmacenes.Size = new System.Drawing.Size(250, 23);
            this.cbAlmacenes.TabIndex = 49;
            this.cbAlmacenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAlmacenes_KeyDown);
            this.cbAlmacenes.SelectedValueChanged += new System.EventHandler(this.cbAlmacenes_SelectedValueChanged);
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.AutoSize = true;
            this.lblUbicacion.Location = new System.Drawing.Point(380, 388);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.TabIndex = 50;
            this.lblUbicacion.Text = "UBICACION";
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new System.Drawing.Point(450, 384);
            this.txtUbicacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Size = new System.Drawing.Size(200, 23);
            this.txtUbicacion.TabIndex = 51;
            this.txtUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUbicacion_KeyDown);
            // 
            // lblMinimo
            // 
            this.lblMinimo.AutoSize = true;
            this.lblMinimo.Location = new System.Drawing.Point(10, 418);
            this.lblMinimo.Name = "lblMinimo";
            this.lblMinimo.TabIndex = 52;
            this.lblMinimo.Text = "MINIMO";
            // 
            // txtMinimo
            // 
            this.txtMinimo.Location = new System.Drawing.Point(120, 414);
            this.txtMinimo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.Text = "0";
            this.txtMinimo.Size = new System.Drawing.Size(100, 23);
            this.txtMinimo.TabIndex = 53;
            this.txtMinimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMinimo_KeyDown);
            // 
            // lblMaximo
            // 
            this.lblMaximo.AutoSize = true;
            this.lblMaximo.Location = new System.Drawing.Point(240, 418);
            this.lblMaximo.Name = "lblMaximo";
            this.lblMaximo.TabIndex = 54;
            this.lblMaximo.Text = "MAXIMO";
            // 
            // txtMaximo
            // 
            this.txtMaximo.Location = new System.Drawing.Point(300, 414);
            this.txtMaximo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.Text = "0";
            this.txtMaximo.Size = new System.Drawing.Size(100, 23);
            this.txtMaximo.TabIndex = 55;
            this.txtMaximo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaximo_KeyDown);
            // 
            // pbModificarExistencia
            // 
            this.pbModificarExistencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbModificarExistencia.Location = new System.Drawing.Point(420, 410);
            this.pbModificarExistencia.Name = "pbModificarExistencia";
            this.pbModificarExistencia.Size = new System.Drawing.Size(32, 32);
            this.pbModificarExistencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbModificarExistencia.TabIndex = 56;
            this.pbModificarExistencia.TabStop = false;
            this.pbModificarExistencia.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbModificarExistencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbModificarExistencia.Click += new System.EventHandler(this.pbModificarExistencia_Click);
            // 
            // lblModificarExistencia
            // 
            this.lblModificarExistencia.AutoSize = true;
            this.lblModificarExistencia.Location = new System.Drawing.Point(458, 419);
            this.lblModificarExistencia.Name = "lblModificarExistencia";
            this.lblModificarExistencia.TabIndex = 57;
            this.lblModificarExistencia.Text = "MODIFICAR EXISTENCIA";
            // 
            // lblExistencia
            // 
            this.lblExistencia.AutoSize = true;
            this.lblExistencia.Location = new System.Drawing.Point(10, 452);
            this.lblExistencia.Name = "lblExistencia";
            this.lblExistencia.TabIndex = 58;
            this.lblExistencia.Text = "EXISTENCIA";
            // 
            // txtExistencia
            // 
            this.txtExistencia.Location = new System.Drawing.Point(120, 448);
            this.txtExistencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExistencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExistencia.Name = "txtExistencia";
            this.txtExistencia.Text = "0";
            this.txtExistencia.Size = new System.Drawing.Size(100, 23);
            this.txtExistencia.TabIndex = 59;
            this.txtExistencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtExistencia_KeyDown);
            // 
            // lblExistencia2
            // 
            this.lblExistencia2.AutoSize = true;
            this.lblExistencia2.Location = new System.Drawing.Point(240, 452);
            this.lblExistencia2.Name = "lblExistencia2";
            this.lblExistencia2.TabIndex = 60;
            this.lblExistencia2.Text = "EXISTENCIA 2";
            // 
            // txtExistencia2
            // 
            this.txtExistencia2.Location = new System.Drawing.Point(320, 448);
            this.txtExistencia2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExistencia2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExistencia2.Name = "txtExistencia2";
            this.txtExistencia2.Text = "0";
            this.txtExistencia2.Size = new System.Drawing.Size(80, 23);
            this.txtExistencia2.TabIndex = 61;
            this.txtExistencia2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExistencia2_KeyDown);
            // 
            // gbPrecios
            // 
            this.gbPrecios.Controls.Add(this.lblMoneda);
            this.gbPrecios.Controls.Add(this.cbMoneda);
            this.gbPrecios.Controls.Add(this.lblTipoCambio);
            this.gbPrecios.Controls.Add(this.txtTipoCambio);
            this.gbPrecios.Controls.Add(this.lblTipoPrecio);
            this.gbPrecios.Controls.Add(this.lblCostoCompra);
            this.gbPrecios.Controls.Add(this.txtCostoCompra);
            this.gbPrecios.Controls.Add(this.pbCompra);
            this.gbPrecios.Controls.Add(this.lblCostoCompraM1);
            this.gbPrecios.Controls.Add(this.txtCostoCompraM1);
            this.gbPrecios.Controls.Add(this.pbCompraM1);
            this.gbPrecios.Controls.Add(this.lblCostoUnidad);
            this.gbPrecios.Controls.Add(this.lbltCostoUnidad);
            this.gbPrecios.Controls.Add(this.lblCostoEntreContenido);
            this.gbPrecios.Controls.Add(this.txtCostoUnidadM1);
            this.gbPrecios.Controls.Add(this.lblMargen);
            this.gbPrecios.Controls.Add(this.txtMargen);
            this.gbPrecios.Controls.Add(this.lblFactor1);
            this.gbPrecios.Controls.Add(this.txtFactor1);
            this.gbPrecios.Controls.Add(this.lblFactor2);
            this.gbPrecios.Controls.Add(this.txtFactor2);
            this.gbPrecios.Controls.Add(this.pbBuscarFactor2);
            this.gbPrecios.Controls.Add(this.lblFactor3);
            this.gbPrecios.Controls.Add(this.txtFactor3);
            this.gbPrecios.Controls.Add(this.pbBuscarFactor3);
            this.gbPrecios.Controls.Add(this.lblFactor4);
            this.gbPrecios.Controls.Add(this.txtFactor4);
            this.gbPrecios.Controls.Add(this.pbBuscarFactor4);
            this.gbPrecios.Controls.Add(this.lblFactorTotal);
            this.gbPrecios.Controls.Add(this.txtFactorTotal);
            this.gbPrecios.Controls.Add(this.lblPrecioVenta);
            this.gbPrecios.Controls.Add(this.txtPrecio);
            this.gbPrecios.Controls.Add(this.pbPrecio);
            this.gbPrecios.Controls.Add(this.lblPrecioVentaM1);
            this.gbPrecios.Controls.Add(this.txtPrecioM1);
            this.gbPrecios.Controls.Add(this.pbPrecioM1);
            this.gbPrecios.Controls.Add(this.lblSinIva);
            this.gbPrecios.Controls.Add(this.txtPrecioSinIva);
            this.gbPrecios.Controls.Add(this.lblPrecioFuturo);
            this.gbPrecios.Controls.Add(this.txtPrecioFuturo);
            this.gbPrecios.Controls.Add(this.pbPrecioFuturo);
            this.gbPrecios.Controls.Add(this.lblPrecioFuturoM1);
            this.gbPrecios.Controls.Add(this.txtPrecioFuturoM1);
            this.gbPrecios.Controls.Add(this.pbPrecioFuturoM1);
            this.gbPrecios.Controls.Add(this.lblDescuento);
            this.gbPrecios.Controls.Add(this.txtAplicarDescuento);
            this.gbPrecios.Location = new System.Drawing.Point(670, 6);
            this.gbPrecios.Name = "gbPrecios";
            this.gbPrecios.Size = new System.Drawing.Size(500, 610);
            this.gbPrecios.TabIndex = 62;
            this.gbPrecios.TabStop = false;
            this.gbPrecios.Text = "PRECIO";
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Location = new System.Drawing.Point(10, 26);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.TabIndex = 63;
            this.lblMoneda.Text = "MONEDA";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(150, 22);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(180, 23);
            this.cbMoneda.TabIndex = 64;
            this.cbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMoneda_KeyDown);
            this.cbMoneda.SelectedValueChanged += new System.EventHandler(this.cbMoneda_SelectedValueChanged);
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.AutoSize = true;
            this.lblTipoCambio.Location = new System.Drawing.Point(340, 26);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.TabIndex = 65;
            this.lblTipoCambio.Text = "T.C.";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Location = new System.Drawing.Point(380, 22);
            this.txtTipoCambio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Text = "1";
            this.txtTipoCambio.Size = new System.Drawing.Size(110, 23);
            this.txtTipoCambio.TabIndex = 66;
            this.txtTipoCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoCambio_KeyDown);
            this.txtTipoCambio.TextChanged += new System.EventHandler(this.txtTipoCambio_TextChanged);
            // 
            // lblTipoPrecio
            // 
            this.lblTipoPrecio.AutoSize = true;
            this.lblTipoPrecio.Location = new System.Drawing.Point(10, 52);
            this.lblTipoPrecio.Name = "lblTipoPrecio";
            this.lblTipoPrecio.TabIndex = 67;
            this.lblTipoPrecio.Text = "PRECIO = COSTO * MARGEN * IMPUESTOS";
            // 
            // lblCostoCompra
            // 
            this.lblCostoCompra.AutoSize = true;
            this.lblCostoCompra.Location = new System.Drawing.Point(10, 82);
            this.lblCostoCompra.Name = "lblCostoCompra";
            this.lblCostoCompra.TabIndex = 68;
            this.lblCostoCompra.Text = "COSTO UNITARIO";
            // 
            // txtCostoCompra
            // 
            this.txtCostoCompra.Location = new System.Drawing.Point(300, 78);
            this.txtCostoCompra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoCompra.Name = "txtCostoCompra";
            this.txtCostoCompra.Text = "1.000000";
            this.txtCostoCompra.Size = new System.Drawing.Size(160, 23);
            this.txtCostoCompra.TabIndex = 69;
            this.txtCostoCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostoPresentacion_KeyDown);
            this.txtCostoCompra.TextChanged += new System.EventHandler(this.txtCostoCompra_TextChanged);
            // 
            // pbCompra
            // 
            this.pbCompra.Location = new System.Drawing.Point(466, 78);
            this.pbCompra.Name = "pbCompra";
            this.pbCompra.Size = new System.Drawing.Size(24, 24);
            this.pbCompra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCompra.TabIndex = 70;
            this.pbCompra.TabStop = false;
            // 
            // lblCostoCompraM1
            // 
            this.lblCostoCompraM1.AutoSize = true;
            this.lblCostoCompraM1.Location = new System.Drawing.Point(10, 112);
            this.lblCostoCompraM1.Name = "lblCostoCompraM1";
            this.lblCostoCompraM1.TabIndex = 71;
            this.lblCostoCompraM1.Text = "COSTO UNITARIO M1";
            // 
            // txtCostoCompraM1
            // 
            this.txtCostoCompraM1.Location = new System.Drawing.Point(300, 108);
            this.txtCostoCompraM1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostoCompraM1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoCompraM1.Name = "txtCostoCompraM1";
            this.txtCostoCompraM1.Text = "1.000000";
            this.txtCostoCompraM1.Size = new System.Drawing.Size(160, 23);
            this.txtCostoCompraM1.TabIndex = 72;
            this.txtCostoCompraM1.TextChanged += new System.EventHandler(this.txtCostoCompraM1_TextChanged);
            // 
            // pbCompraM1
            // 
            this.pbCompraM1.Location = new System.Drawing.Point(466, 108);
            this.pbCompraM1.Name = "pbCompraM1";
            this.pbCompraM1.Size = new System.Drawing.Size(24, 24);
            this.pbCompraM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCompraM1.TabIndex = 73;
            this.pbCompraM1.TabStop = false;
            // 
            // lblCostoUnidad
            // 
            this.lblCostoUnidad.AutoSize = true;
            this.lblCostoUnidad.Location = new System.Drawing.Point(10, 142);
            this.lblCostoUnidad.Name = "lblCostoUnidad";
            this.lblCostoUnidad.TabIndex = 74;
            this.lblCostoUnidad.Text = "COSTO / CONTENIDO";
            // 
            // lbltCostoUnidad
            // 
            this.lbltCostoUnidad.AutoSize = true;
            this.lbltCostoUnidad.Location = new System.Drawing.Point(300, 142);
            this.lbltCostoUnidad.Name = "lbltCostoUnidad";
            this.lbltCostoUnidad.TabIndex = 75;
            this.lbltCostoUnidad.Text = "0";
            // 
            // lblCostoEntreContenido
            // 
            this.lblCostoEntreContenido.AutoSize = true;
            this.lblCostoEntreContenido.Location = new System.Drawing.Point(10, 168);
            this.lblCostoEntreContenido.Name = "lblCostoEntreContenido";
            this.lblCostoEntreContenido.TabIndex = 76;
            this.lblCostoEntreContenido.Text = "COSTO / CONTENIDO M1";
            // 
            // txtCostoUnidadM1
            // 
            this.txtCostoUnidadM1.Location = new System.Drawing.Point(300, 164);
            this.txtCostoUnidadM1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostoUnidadM1.ReadOnly = true;
            this.txtCostoUnidadM1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUnidadM1.Name = "txtCostoUnidadM1";
            this.txtCostoUnidadM1.Text = "1.000000";
            this.txtCostoUnidadM1.Size = new System.Drawing.Size(160, 23);
            this.txtCostoUnidadM1.TabIndex = 77;
            // 
            // lblMargen
            // 
            this.lblMargen.AutoSize = true;
            this.lblMargen.Location = new System.Drawing.Point(10, 198);
            this.lblMargen.Name = "lblMargen";
            this.lblMargen.TabIndex = 78;
            this.lblMargen.Text = "MARGEN %";
            // 
            // txtMargen
            // 
            this.txtMargen.Location = new System.Drawing.Point(300, 194);
            this.txtMargen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMargen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargen.Name = "txtMargen";
            this.txtMargen.Text = "0.000000";
            this.txtMargen.Size = new System.Drawing.Size(160, 23);
            this.txtMargen.TabIndex = 79;
            this.txtMargen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMargen_KeyDown);
            this.txtMargen.TextChanged += new System.EventHandler(this.txtMargen_TextChanged);
            // 
            // lblFactor1
            // 
            this.lblFactor1.AutoSize = true;
            this.lblFactor1.Location = new System.Drawing.Point(10, 198);
            this.lblFactor1.Name = "lblFactor1";
            this.lblFactor1.TabIndex = 80;
            this.lblFactor1.Text = "FACTOR 1";
            this.lblFactor1.Visible = false;
            // 
            // txtFactor1
            // 
            this.txtFactor1.Location = new System.Drawing.Point(300, 194);
            this.txtFactor1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactor1.Name = "txtFactor1";
            this.txtFactor1.Text = "1";
            this.txtFactor1.Size = new System.Drawing.Size(160, 23);
            this.txtFactor1.TabIndex = 81;
            this.txtFactor1.Visible = false;
            this.txtFactor1.TextChanged += new System.EventHandler(this.txtFactor1_TextChanged);
            // 
            // lblFactor2
            // 
            this.lblFactor2.AutoSize = true;
            this.lblFactor2.Location = new System.Drawing.Point(10, 228);
            this.lblFactor2.Name = "lblFactor2";
            this.lblFactor2.TabIndex = 82;
            this.lblFactor2.Text = "FACTOR 2";
            this.lblFactor2.Visible = false;
            // 
            // txtFactor2
            // 
            this.txtFactor2.Location = new System.Drawing.Point(300, 224);
            this.txtFactor2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactor2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactor2.Name = "txtFactor2";
            this.txtFactor2.Text = "1";
            this.txtFactor2.Size = new System.Drawing.Size(160, 23);
            this.txtFactor2.TabIndex = 83;
            this.txtFactor2.Visible = false;
            this.txtFactor2.Click += new System.EventHandler(this.txtFactor2_Click);
            // 
            // pbBuscarFactor2
            // 
            this.pbBuscarFactor2.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarFactor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarFactor2.Location = new System.Drawing.Point(466, 222);
            this.pbBuscarFactor2.Name = "pbBuscarFactor2";
            this.pbBuscarFactor2.Size = new System.Drawing.Size(28, 28);
            this.pbBuscarFactor2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscarFactor2.TabIndex = 84;
            this.pbBuscarFactor2.TabStop = false;
            this.pbBuscarFactor2.Visible = false;
            this.pbBuscarFactor2.Click += new System.EventHandler(this.pbBuscarFactor2_Click);
            // 
            // lblFactor3
            // 
            this.lblFactor3.AutoSize = true;
            this.lblFactor3.Location = new System.Drawing.Point(10, 258);
            this.lblFactor3.Name = "lblFactor3";
            this.lblFactor3.TabIndex = 85;
            this.lblFactor3.Text = "FACTOR 3";
            this.lblFactor3.Visible = false;
            // 
            // txtFactor3
            // 
            this.txtFactor3.Location = new System.Drawing.Point(300, 254);
            this.txtFactor3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactor3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactor3.Name = "txtFactor3";
            this.txtFactor3.Text = "1";
            this.txtFactor3.Size = new System.Drawing.Size(160, 23);
            this.txtFactor3.TabIndex = 86;
            this.txtFactor3.Visible = false;
            this.txtFactor3.Click += new System.EventHandler(this.txtFactor3_Click);
            // 
            // pbBuscarFactor3
            // 
            this.pbBuscarFactor3.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarFactor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarFactor3.Location = new System.Drawing.Point(466, 252);
            this.pbBuscarFactor3.Name = "pbBuscarFactor3";
            this.pbBuscarFactor3.Size = new System.Drawing.Size(28, 28);
            this.pbBuscarFactor3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscarFactor3.TabIndex = 87;
            this.pbBuscarFactor3.TabStop = false;
            this.pbBuscarFactor3.Visible = false;
            this.pbBuscarFactor3.Click += new System.EventHandler(this.pbBuscarFactor3_Click);
            // 
            // lblFactor4
            // 
            this.lblFactor4.AutoSize = true;
            this.lblFactor4.Location = new System.Drawing.Point(10, 288);
            this.lblFactor4.Name = "lblFactor4";
            this.lblFactor4.TabIndex = 88;
            this.lblFactor4.Text = "FACTOR 4";
            this.lblFactor4.Visible = false;
            // 
            // txtFactor4
            // 
            this.txtFactor4.Location = new System.Drawing.Point(300, 284);
            this.txtFactor4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactor4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactor4.Name = "txtFactor4";
            this.txtFactor4.Text = "1";
            this.txtFactor4.Size = new System.Drawing.Size(160, 23);
            this.txtFactor4.TabIndex = 89;
            this.txtFactor4.Visible = false;
            this.txtFactor4.Click += new System.EventHandler(this.txtFactor4_Click);
            // 
            // pbBuscarFactor4
            // 
            this.pbBuscarFactor4.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarFactor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarFactor4.Location = new System.Drawing.Point(466, 282);
            this.pbBuscarFactor4.Name = "pbBuscarFactor4";
            this.pbBuscarFactor4.Size = new System.Drawing.Size(28, 28);
            this.pbBuscarFactor4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscarFactor4.TabIndex = 90;
            this.pbBuscarFactor4.TabStop = false;
            this.pbBuscarFactor4.Visible = false;
            this.pbBuscarFactor4.Click += new System.EventHandler(this.pbBuscarFactor4_Click);
            // 
            // lblFactorTotal
            // 
            this.lblFactorTotal.AutoSize = true;
            this.lblFactorTotal.Location = new System.Drawing.Point(10, 318);
            this.lblFactorTotal.Name = "lblFactorTotal";
            this.lblFactorTotal.TabIndex = 91;
            this.lblFactorTotal.Text = "FACTOR TOTAL";
            this.lblFactorTotal.Visible = false;
            // 
            // txtFactorTotal
            // 
            this.txtFactorTotal.Location = new System.Drawing.Point(300, 314);
            this.txtFactorTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactorTotal.ReadOnly = true;
            this.txtFactorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactorTotal.Name = "txtFactorTotal";
            this.txtFactorTotal.Size = new System.Drawing.Size(160, 23);
            this.txtFactorTotal.TabIndex = 92;
            this.txtFactorTotal.Visible = false;
            // 
            // lblPrecioVenta
            // 
            this.lblPrecioVenta.AutoSize = true;
            this.lblPrecioVenta.Location = new System.Drawing.Point(10, 348);
            this.lblPrecioVenta.Name = "lblPrecioVenta";
            this.lblPrecioVenta.TabIndex = 93;
            this.lblPrecioVenta.Text = "PRECIO DE VENTA";
            // 
            // txtPrecio
            // 
            this.txtPrecio.Location = new System.Drawing.Point(300, 344);
            this.txtPrecio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Text = "0.00";
            this.txtPrecio.Size = new System.Drawing.Size(160, 23);
            this.txtPrecio.TabIndex = 94;
            this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
            this.txtPrecio.TextChanged += new System.EventHandler(this.txtPrecio_TextChanged);
            // 
            // pbPrecio
            // 
            this.pbPrecio.Location = new System.Drawing.Point(466, 344);
            this.pbPrecio.Name = "pbPrecio";
            this.pbPrecio.Size = new System.Drawing.Size(24, 24);
            this.pbPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrecio.TabIndex = 95;
            this.pbPrecio.TabStop = false;
            // 
            // lblPrecioVentaM1
            // 
            this.lblPrecioVentaM1.AutoSize = true;
            this.lblPrecioVentaM1.Location = new System.Drawing.Point(10, 378);
            this.lblPrecioVentaM1.Name = "lblPrecioVentaM1";
            this.lblPrecioVentaM1.TabIndex = 96;
            this.lblPrecioVentaM1.Text = "PRECIO DE VENTA M1";
            // 
            // txtPrecioM1
            // 
            this.txtPrecioM1.Location = new System.Drawing.Point(300, 374);
            this.txtPrecioM1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrecioM1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioM1.Name = "txtPrecioM1";
            this.txtPrecioM1.Text = "0.00";
            this.txtPrecioM1.Size = new System.Drawing.Size(160, 23);
            this.txtPrecioM1.TabIndex = 97;
            this.txtPrecioM1.TextChanged += new System.EventHandler(this.txtPrecioM1_TextChanged);
            // 
            // pbPrecioM1
            // 
            this.pbPrecioM1.Location = new System.Drawing.Point(466, 374);
            this.pbPrecioM1.Name = "pbPrecioM1";
            this.pbPrecioM1.Size = new System.Drawing.Size(24, 24);
            this.pbPrecioM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrecioM1.TabIndex = 98;
            this.pbPrecioM1.TabStop = false;
            // 
            // lblSinIva
            // 
            this.lblSinIva.AutoSize = true;
            this.lblSinIva.Location = new System.Drawing.Point(10, 408);
            this.lblSinIva.Name = "lblSinIva";
            this.lblSinIva.TabIndex = 99;
            this.lblSinIva.Text = "SIN IVA E IMPUESTO";
            // 
            // txtPrecioSinIva
            // 
            this.txtPrecioSinIva.Location = new System.Drawing.Point(300, 404);
            this.txtPrecioSinIva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrecioSinIva.ReadOnly = true;
            this.txtPrecioSinIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioSinIva.Name = "txtPrecioSinIva";
            this.txtPrecioSinIva.Size = new System.Drawing.Size(160, 23);
            this.txtPrecioSinIva.TabIndex = 100;
            // 
            // lblPrecioFuturo
            // 
            this.lblPrecioFuturo.AutoSize = true;
            this.lblPrecioFuturo.Location = new System.Drawing.Point(10, 438);
            this.lblPrecioFuturo.Name = "lblPrecioFuturo";
            this.lblPrecioFuturo.TabIndex = 101;
            this.lblPrecioFuturo.Text = "PRECIO FUTURO";
            // 
            // txtPrecioFuturo
            // 
            this.txtPrecioFuturo.Location = new System.Drawing.Point(300, 434);
            this.txtPrecioFuturo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrecioFuturo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioFuturo.Name = "txtPrecioFuturo";
            this.txtPrecioFuturo.Text = "0.00";
            this.txtPrecioFuturo.Size = new System.Drawing.Size(160, 23);
            this.txtPrecioFuturo.TabIndex = 102;
            this.txtPrecioFuturo.Click += new System.EventHandler(this.txtPrecioNuevo_Click);
            // 
            // pbPrecioFuturo
            // 
            this.pbPrecioFuturo.Location = new System.Drawing.Point(466, 434);
            this.pbPrecioFuturo.Name = "pbPrecioFuturo";
            this.pbPrecioFuturo.Size = new System.Drawing.Size(24, 24);
            this.pbPrecioFuturo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrecioFuturo.TabIndex = 103;
            this.pbPrecioFuturo.TabStop = false;
            // 
            // lblPrecioFuturoM1
            // 
            this.lblPrecioFuturoM1.AutoSize = true;
            this.lblPrecioFuturoM1.Location = new System.Drawing.Point(10, 468);
            this.lblPrecioFuturoM1.Name = "lblPrecioFuturoM1";
            this.lblPrecioFuturoM1.TabIndex = 104;
            this.lblPrecioFuturoM1.Text = "PRECIO FUTURO M1";
            // 
            // txtPrecioFuturoM1
            // 
            this.txtPrecioFuturoM1.Location = new System.Drawing.Point(300, 464);
            this.txtPrecioFuturoM1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrecioFuturoM1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioFuturoM1.Name = "txtPrecioFuturoM1";
            this.txtPrecioFuturoM1.Text = "0.00";
            this.txtPrecioFuturoM1.Size = new System.Drawing.Size(160, 23);
            this.txtPrecioFuturoM1.TabIndex = 105;
            this.txtPrecioFuturoM1.Click += new System.EventHandler(this.txtPrecioNuevoM1_Click);
            this.txtPrecioFuturoM1.TextChanged += new System.EventHandler(this.txtPrecioFuturoM1_TextChanged);
            // 
            // pbPrecioFuturoM1
            // 
            this.pbPrecioFuturoM1.Location = new System.Drawing.Point(466, 464);
            this.pbPrecioFuturoM1.Name = "pbPrecioFuturoM1";
            this.pbPrecioFuturoM1.Size = new System.Drawing.Size(24, 24);
            this.pbPrecioFuturoM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrecioFuturoM1.TabIndex = 106;
            this.pbPrecioFuturoM1.TabStop = false;
            // 
            // lblDescuento
            // 
            this.lblDescuento.AutoSize = true;
            this.lblDescuento.Location = new System.Drawing.Point(10, 498);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.TabIndex = 107;
            this.lblDescuento.Text = "DESCUENTO %";
            // 
            // txtAplicarDescuento
            // 
            this.txtAplicarDescuento.Location = new System.Drawing.Point(300, 494);
            this.txtAplicarDescuento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAplicarDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAplicarDescuento.Name = "txtAplicarDescuento";
            this.txtAplicarDescuento.Text = "0";
            this.txtAplicarDescuento.Size = new System.Drawing.Size(160, 23);
            this.txtAplicarDescuento.TabIndex = 108;
            // 
            // tpSucursales
            // 
            this.tpSucursales.Controls.Add(this.pbMismoPrecio);
            this.tpSucursales.Controls.Add(this.lblMismoPrecio);
            this.tpSucursales.Controls.Add(this.dgvSucursales);
            this.tpSucursales.Controls.Add(this.pbMismaComision);
            this.tpSucursales.Controls.Add(this.lblMismaComision);
            this.tpSucursales.Controls.Add(this.dgvSucursalesComision);
            this.tpSucursales.Controls.Add(this.pbComisionable);
            this.tpSucursales.Controls.Add(this.lblComisionable);
            this.tpSucursales.Controls.Add(this.lblTipoComision);
            this.tpSucursales.Controls.Add(this.cbTipoComision);
            this.tpSucursales.Controls.Add(this.lblComisionVenta);
            this.tpSucursales.Controls.Add(this.txtComisionVenta);
            this.tpSucursales.Location = new System.Drawing.Point(4, 22);
            this.tpSucursales.Name = "tpSucursales";
            this.tpSucursales.Padding = new System.Windows.Forms.Padding(3);
            this.tpSucursales.TabIndex = 109;
            this.tpSucursales.Text = "SUCURSALES";
            this.tpSucursales.UseVisualStyleBackColor = true;
            // 
            // pbMismoPrecio
            // 
            this.pbMismoPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoPrecio.Location = new System.Drawing.Point(10, 10);
            this.pbMismoPrecio.Name = "pbMismoPrecio";
            this.pbMismoPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbMismoPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismoPrecio.TabIndex = 110;
            this.pbMismoPrecio.TabStop = false;
            this.pbMismoPrecio.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismoPrecio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismoPrecio.Click += new System.EventHandler(this.pbMismoPrecio_Click);
            // 
            // lblMismoPrecio
            // 
            this.lblMismoPrecio.AutoSize = true;
            this.lblMismoPrecio.Location = new System.Drawing.Point(48, 19);
            this.lblMismoPrecio.Name = "lblMismoPrecio";
            this.lblMismoPrecio.TabIndex = 111;
            this.lblMismoPrecio.Text = "MISMO PRECIO EN SUCURSALES";
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AllowUserToResizeRows = false;
            this.dgvSucursales.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImg,
            this.dgvcSucursales,
            this.dgvcSelSucInt,
            this.dgvcIdSucursal});
            this.dgvSucursales.Location = new System.Drawing.Point(10, 48);
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.Size = new System.Drawing.Size(560, 300);
            this.dgvSucursales.TabIndex = 112;
            this.dgvSucursales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursales_CellClick);
            // 
            // pbMismaComision
            // 
            this.pbMismaComision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismaComision.Location = new System.Drawing.Point(590, 10);
            this.pbMismaComision.Name = "pbMismaComision";
            this.pbMismaComision.Size = new System.Drawing.Size(32, 32);
            this.pbMismaComision.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismaComision.TabIndex = 113;
            this.pbMismaComision.TabStop = false;
            this.pbMismaComision.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismaComision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismaComision.Click += new System.EventHandler(this.pbMismaComision_Click);
            // 
            // lblMismaComision
            // 
            this.lblMismaComision.AutoSize = true;
            this.lblMismaComision.Location = new System.Drawing.Point(628, 19);
            this.lblMismaComision.Name = "lblMismaComision";
            this.lblMismaComision.TabIndex = 114;
            this.lblMismaComision.Text = "MISMA COMISION EN SUCURSALES";
            // 
            // dgvSucursalesComision
            // 
            this.dgvSucursalesComision.AllowUserToAddRows = false;
            this.dgvSucursalesComision.AllowUserToDeleteRows = false;
            this.dgvSucursalesComision.AllowUserToResizeRows = false;
            this.dgvSucursalesComision.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursalesComision.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursalesComision.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucComiImg,
            this.dgvcSucursalesComi,
            this.dgvcSelSucComiInt,
            this.dgvcIdSucursalComi});
            this.dgvSucursalesComision.Location = new System.Drawing.Point(590, 48);
            this.dgvSucursalesComision.MultiSelect = false;
            this.dgvSucursalesComision.Name = "dgvSucursalesComision";
            this.dgvSucursalesComision.ReadOnly = true;
            this.dgvSucursalesComision.RowHeadersVisible = false;
            this.dgvSucursalesComision.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursalesComision.Size = new System.Drawing.Size(570, 300);
            this.dgvSucursalesComision.TabIndex = 115;
            this.dgvSucursalesComision.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesComision_CellClick);
            // 
            // pbComisionable
            // 
            this.pbComisionable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComisionable.Location = new System.Drawing.Point(590, 360);
            this.pbComisionable.Name = "pbComisionable";
            this.pbComisionable.Size = new System.Drawing.Size(32, 32);
            this.pbComisionable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbComisionable.TabIndex = 116;
            this.pbComisionable.TabStop = false;
            this.pbComisionable.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbComisionable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbComisionable.Click += new System.EventHandler(this.PbComisionable_Click);
            // 
            // lblComisionable
            // 
            this.lblComisionable.AutoSize = true;
            this.lblComisionable.Location = new System.Drawing.Point(628, 369);
            this.lblComisionable.Name = "lblComisionable";
            this.lblComisionable.TabIndex = 117;
            this.lblComisionable.Text = "COMISIONABLE";
            // 
            // lblTipoComision
            // 
            this.lblTipoComision.AutoSize = true;
            this.lblTipoComision.Location = new System.Drawing.Point(590, 404);
            this.lblTipoComision.Name = "lblTipoComision";
            this.lblTipoComision.TabIndex = 118;
            this.lblTipoComision.Text = "TIPO COMISION";
            // 
            // cbTipoComision
            // 
            this.cbTipoComision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoComision.FormattingEnabled = true;
            this.cbTipoComision.Location = new System.Drawing.Point(700, 400);
            this.cbTipoComision.Name = "cbTipoComision";
            this.cbTipoComision.Size = new System.Drawing.Size(200, 23);
            this.cbTipoComision.TabIndex = 119;
            // 
            // lblComisionVenta
            // 
            this.lblComisionVenta.AutoSize = true;
            this.lblComisionVenta.Location = new System.Drawing.Point(590, 438);
            this.lblComisionVenta.Name = "lblComisionVenta";
            this.lblComisionVenta.TabIndex = 120;
            this.lblComisionVenta.Text = "COMISION";
            // 
            // txtComisionVenta
            // 
            this.txtComisionVenta.Location = new System.Drawing.Point(700, 434);
            this.txtComisionVenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComisionVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtComisionVenta.Name = "txtComisionVenta";
            this.txtComisionVenta.Text = "0";
            this.txtComisionVenta.Size = new System.Drawing.Size(120, 23);
            this.txtComisionVenta.TabIndex = 121;
            // 
            // tpFactores
            // 
            this.tpFactores.Controls.Add(this.lblF2);
            this.tpFactores.Controls.Add(this.txtF2);
            this.tpFactores.Controls.Add(this.pbBuscarF2);
            this.tpFactores.Controls.Add(this.pbMismoF2);
            this.tpFactores.Controls.Add(this.lblMismoF2);
            this.tpFactores.Controls.Add(this.dgvSucursalesF2);
            this.tpFactores.Controls.Add(this.lblF3);
            this.tpFactores.Controls.Add(this.txtF3);
            this.tpFactores.Controls.Add(this.pbBuscarF3);
            this.tpFactores.Controls.Add(this.pbMismoF3);
            this.tpFactores.Controls.Add(this.lblMismoF3);
            this.tpFactores.Controls.Add(this.dgvSucursalesF3);
            this.tpFactores.Controls.Add(this.lblF4);
            this.tpFactores.Controls.Add(this.txtF4);
            this.tpFactores.Controls.Add(this.pbBuscarF4);
            this.tpFactores.Controls.Add(this.pbMismoF4);
            this.tpFactores.Controls.Add(this.lblMismoF4);
            this.tpFactores.Controls.Add(this.dgvSucursalesF4);
            this.tpFactores.Controls.Add(this.lblPorcientoEspecial);
            this.tpFactores.Controls.Add(this.txtPorcientoEspecial);
            this.tpFactores.Controls.Add(this.pbPorcientoEspecial);
            this.tpFactores.Controls.Add(this.pbMismoPorciento);
            this.tpFactores.Controls.Add(this.lblMismoPorciento);
            this.tpFactores.Controls.Add(this.dgvSucursalesPE);
            this.tpFactores.Location = new System.Drawing.Point(4, 22);
            this.tpFactores.Name = "tpFactores";
            this.tpFactores.Padding = new System.Windows.Forms.Padding(3);
            this.tpFactores.TabIndex = 122;
            this.tpFactores.Text = "FACTORES";
            this.tpFactores.UseVisualStyleBackColor = true;
            // 
            // lblF2
            // 
            this.lblF2.AutoSize = true;
            this.lblF2.Location = new System.Drawing.Point(10, 16);
            this.lblF2.Name = "lblF2";
            this.lblF2.TabIndex = 123;
            this.lblF2.Text = "F2";
            // 
            // txtF2
            // 
            this.txtF2.Location = new System.Drawing.Point(90, 12);
            this.txtF2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtF2.ReadOnly = true;
            this.txtF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtF2.Name = "txtF2";
            this.txtF2.Text = "1";
            this.txtF2.Size = new System.Drawing.Size(120, 23);
            this.txtF2.TabIndex = 124;
            this.txtF2.Click += new System.EventHandler(this.txtF2_Click);
            // 
            // pbBuscarF2
            // 
            this.pbBuscarF2.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarF2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarF2.Location = new System.Drawing.Point(216, 8);
            this.pbBuscarF2.Name = "pbBuscarF2";
            this.pbBuscarF2.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarF2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscarF2.TabIndex = 125;
            this.pbBuscarF2.TabStop = false;
            this.pbBuscarF2.Click += new System.EventHandler(this.pbBuscarF2_Click);
            // 
            // pbMismoF2
            // 
            this.pbMismoF2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoF2.Location = new System.Drawing.Point(10, 44);
            this.pbMismoF2.Name = "pbMismoF2";
            this.pbMismoF2.Size = new System.Drawing.Size(32, 32);
            this.pbMismoF2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismoF2.TabIndex = 126;
            this.pbMismoF2.TabStop = false;
            this.pbMismoF2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismoF2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismoF2.Click += new System.EventHandler(this.pbMismoF2_Click);
            // 
            // lblMismoF2
            // 
            this.lblMismoF2.AutoSize = true;
            this.lblMismoF2.Location = new System.Drawing.Point(48, 53);
            this.lblMismoF2.Name = "lblMismoF2";
            this.lblMismoF2.TabIndex = 127;
            this.lblMismoF2.Text = "MISMO EN SUCURSALES";
            // 
            // dgvSucursalesF2
            // 
            this.dgvSucursalesF2.AllowUserToAddRows = false;
            this.dgvSucursalesF2.AllowUserToDeleteRows = false;
            this.dgvSucursalesF2.AllowUserToResizeRows = false;
            this.dgvSucursalesF2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursalesF2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursalesF2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImgF2,
            this.dgvcSucursalesF2,
            this.dgvcSelSucIntF2,
            this.dgvcIdSucursalF2});
            this.dgvSucursalesF2.Location = new System.Drawing.Point(10, 82);
            this.dgvSucursalesF2.MultiSelect = false;
            this.dgvSucursalesF2.Name = "dgvSucursalesF2";
            this.dgvSucursalesF2.ReadOnly = true;
            this.dgvSucursalesF2.RowHeadersVisible = false;
            this.dgvSucursalesF2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursalesF2.Size = new System.Drawing.Size(280, 260);
            this.dgvSucursalesF2.TabIndex = 128;
            this.dgvSucursalesF2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesF2_CellClick);
            // 
            // lblF3
            // 
            this.lblF3.AutoSize = true;
            this.lblF3.Location = new System.Drawing.Point(300, 16);
            this.lblF3.Name = "lblF3";
            this.lblF3.TabIndex = 129;
            this.lblF3.Text = "F3";
            // 
            // txtF3
            // 
            this.txtF3.Location = new System.Drawing.Point(380, 12);
            this.txtF3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtF3.ReadOnly = true;
            this.txtF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtF3.Name = "txtF3";
            this.txtF3.Text = "1";
            this.txtF3.Size = new System.Drawing.Size(120, 23);
            this.txtF3.TabIndex = 130;
            this.txtF3.Click += new System.EventHandler(this.txtF3_Click);
            // 
            // pbBuscarF3
            // 
            this.pbBuscarF3.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarF3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarF3.Location = new System.Drawing.Point(506, 8);
            this.pbBuscarF3.Name = "pbBuscarF3";
            this.pbBuscarF3.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarF3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscarF3.TabIndex = 131;
            this.pbBuscarF3.TabStop = false;
            this.pbBuscarF3.Click += new System.EventHandler(this.pbBuscarF3_Click);
            // 
            // pbMismoF3
            // 
            this.pbMismoF3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoF3.Location = new System.Drawing.Point(300, 44);
            this.pbMismoF3.Name = "pbMismoF3";
            this.pbMismoF3.Size = new System.Drawing.Size(32, 32);
            this.pbMismoF3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismoF3.TabIndex = 132;
            this.pbMismoF3.TabStop = false;
            this.pbMismoF3.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismoF3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismoF3.Click += new System.EventHandler(this.pbMismoF3_Click);
            // 
            // lblMismoF3
            // 
            this.lblMismoF3.AutoSize = true;
            this.lblMismoF3.Location = new System.Drawing.Point(338, 53);
            this.lblMismoF3.Name = "lblMismoF3";
            this.lblMismoF3.TabIndex = 133;
            this.lblMismoF3.Text = "MISMO EN SUCURSALES";
            // 
            // dgvSucursalesF3
            // 
            this.dgvSucursalesF3.AllowUserToAddRows = false;
            this.dgvSucursalesF3.AllowUserToDeleteRows = false;
            this.dgvSucursalesF3.AllowUserToResizeRows = false;
            this.dgvSucursalesF3.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursalesF3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursalesF3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImgF3,
            this.dgvcSucursalesF3,
            this.dgvcSelSucIntF3,
            this.dgvcIdSucursalF3});
            this.dgvSucursalesF3.Location = new System.Drawing.Point(300, 82);
            this.dgvSucursalesF3.MultiSelect = false;
            this.dgvSucursalesF3.Name = "dgvSucursalesF3";
            this.dgvSucursalesF3.ReadOnly = true;
            this.dgvSucursalesF3.RowHeadersVisible = false;
            this.dgvSucursalesF3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursalesF3.Size = new System.Drawing.Size(280, 260);
            this.dgvSucursalesF3.TabIndex = 134;
            this.dgvSucursalesF3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesF3_CellClick);
            // 
            // lblF4
            // 
            this.lblF4.AutoSize = true;
            this.lblF4.Location = new System.Drawing.Point(590, 16);
            this.lblF4.Name = "lblF4";
            this.lblF4.TabIndex = 135;
            this.lblF4.Text = "F4";
            // 
            // txtF4
            // 
            this.txtF4.Location = new System.Drawing.Point(670, 12);
            this.txtF4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtF4.ReadOnly = true;
            this.txtF4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtF4.Name = "txtF4";
            this.txtF4.Text = "1";
            this.txtF4.Size = new System.Drawing.Size(120, 23);
            this.txtF4.TabIndex = 136;
            this.txtF4.Click += new System.EventHandler(this.txtF4_Click);
            // 
            // pbBuscarF4
            // 
            this.pbBuscarF4.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarF4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarF4.Location = new System.Drawing.Point(796, 8);
            this.pbBuscarF4.Name = "pbBuscarF4";
            this.pbBuscarF4.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarF4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscarF4.TabIndex = 137;
            this.pbBuscarF4.TabStop = false;
            this.pbBuscarF4.Click += new System.EventHandler(this.pbBuscarF4_Click);
            // 
            // pbMismoF4
            // 
            this.pbMismoF4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoF4.Location = new System.Drawing.Point(590, 44);
            this.pbMismoF4.Name = "pbMismoF4";
            this.pbMismoF4.Size = new System.Drawing.Size(32, 32);
            this.pbMismoF4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismoF4.TabIndex = 138;
            this.pbMismoF4.TabStop = false;
            this.pbMismoF4.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismoF4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismoF4.Click += new System.EventHandler(this.pbMismoF4_Click);
            // 
            // lblMismoF4
            // 
            this.lblMismoF4.AutoSize = true;
            this.lblMismoF4.Location = new System.Drawing.Point(628, 53);
            this.lblMismoF4.Name = "lblMismoF4";
            this.lblMismoF4.TabIndex = 139;
            this.lblMismoF4.Text = "MISMO EN SUCURSALES";
            // 
            // dgvSucursalesF4
            // 
            this.dgvSucursalesF4.AllowUserToAddRows = false;
            this.dgvSucursalesF4.AllowUserToDeleteRows = false;
            this.dgvSucursalesF4.AllowUserToResizeRows = false;
            this.dgvSucursalesF4.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursalesF4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursalesF4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImgF4,
            this.dgvcSucursalesF4,
            this.dgvcSelSucIntF4,
            this.dgvcIdSucursalF4});
            this.dgvSucursalesF4.Location = new System.Drawing.Point(590, 82);
            this.dgvSucursalesF4.MultiSelect = false;
            this.dgvSucursalesF4.Name = "dgvSucursalesF4";
            this.dgvSucursalesF4.ReadOnly = true;
            this.dgvSucursalesF4.RowHeadersVisible = false;
            this.dgvSucursalesF4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursalesF4.Size = new System.Drawing.Size(280, 260);
            this.dgvSucursalesF4.TabIndex = 140;
            this.dgvSucursalesF4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesF4_CellClick);
            // 
            // lblPorcientoEspecial
            // 
            this.lblPorcientoEspecial.AutoSize = true;
            this.lblPorcientoEspecial.Location = new System.Drawing.Point(880, 16);
            this.lblPorcientoEspecial.Name = "lblPorcientoEspecial";
            this.lblPorcientoEspecial.TabIndex = 141;
            this.lblPorcientoEspecial.Text = "PORCIENTO ESPECIAL";
            this.lblPorcientoEspecial.Visible = false;
            // 
            // txtPorcientoEspecial
            // 
            this.txtPorcientoEspecial.Location = new System.Drawing.Point(1010, 12);
            this.txtPorcientoEspecial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPorcientoEspecial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcientoEspecial.Name = "txtPorcientoEspecial";
            this.txtPorcientoEspecial.Text = "0";
            this.txtPorcientoEspecial.Size = new System.Drawing.Size(80, 23);
            this.txtPorcientoEspecial.TabIndex = 142;
            // 
            // pbPorcientoEspecial
            // 
            this.pbPorcientoEspecial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPorcientoEspecial.Location = new System.Drawing.Point(1096, 8);
            this.pbPorcientoEspecial.Name = "pbPorcientoEspecial";
            this.pbPorcientoEspecial.Size = new System.Drawing.Size(32, 32);
            this.pbPorcientoEspecial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPorcientoEspecial.TabIndex = 143;
            this.pbPorcientoEspecial.TabStop = false;
            this.pbPorcientoEspecial.Visible = false;
            this.pbPorcientoEspecial.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPorcientoEspecial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPorcientoEspecial.Click += new System.EventHandler(this.pbPorcientoEspecial_Click);
            // 
            // pbMismoPorciento
            // 
            this.pbMismoPorciento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoPorciento.Location = new System.Drawing.Point(880, 44);
            this.pbMismoPorciento.Name = "pbMismoPorciento";
            this.pbMismoPorciento.Size = new System.Drawing.Size(32, 32);
            this.pbMismoPorciento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismoPorciento.TabIndex = 144;
            this.pbMismoPorciento.TabStop = false;
            this.pbMismoPorciento.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismoPorciento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismoPorciento.Click += new System.EventHandler(this.pbMismoPorciento_Click);
            // 
            // lblMismoPorciento
            // 
            this.lblMismoPorciento.AutoSize = true;
            this.lblMismoPorciento.Location = new System.Drawing.Point(918, 53);
            this.lblMismoPorciento.Name = "lblMismoPorciento";
            this.lblMismoPorciento.TabIndex = 145;
            this.lblMismoPorciento.Text = "MISMO EN SUCURSALES";
            // 
            // dgvSucursalesPE
            // 
            this.dgvSucursalesPE.AllowUserToAddRows = false;
            this.dgvSucursalesPE.AllowUserToDeleteRows = false;
            this.dgvSucursalesPE.AllowUserToResizeRows = false;
            this.dgvSucursalesPE.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursalesPE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursalesPE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImgPE,
            this.dgvcSucursalesPE,
            this.dgvcSelSucIntPE,
            this.dgvcIdSucursalPE});
            this.dgvSucursalesPE.Location = new System.Drawing.Point(880, 82);
            this.dgvSucursalesPE.MultiSelect = false;
            this.dgvSucursalesPE.Name = "dgvSucursalesPE";
            this.dgvSucursalesPE.ReadOnly = true;
            this.dgvSucursalesPE.RowHeadersVisible = false;
            this.dgvSucursalesPE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursalesPE.Size = new System.Drawing.Size(280, 260);
            this.dgvSucursalesPE.TabIndex = 146;
            this.dgvSucursalesPE.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesPE_CellClick);
            // 
            // tpOpciones
            // 
            this.tpOpciones.Controls.Add(this.pbVenderConExistencia);
            this.tpOpciones.Controls.Add(this.lblVenderConExistencia);
            this.tpOpciones.Controls.Add(this.pbPesado);
            this.tpOpciones.Controls.Add(this.lblPesado);
            this.tpOpciones.Controls.Add(this.pbVenderFracciones);
            this.tpOpciones.Controls.Add(this.lblVenderFracciones);
            this.tpOpciones.Controls.Add(this.pbLotes);
            this.tpOpciones.Controls.Add(this.lblLotes);
            this.tpOpciones.Controls.Add(this.pbNumerosDeSerie);
            this.tpOpciones.Controls.Add(this.lblNumerosDeSerie);
            this.tpOpciones.Controls.Add(this.pbPedimentos);
            this.tpOpciones.Controls.Add(this.lblPedimentos);
            this.tpOpciones.Controls.Add(this.pbPrecioAbierto);
            this.tpOpciones.Controls.Add(this.lblPrecioAbierto);
            this.tpOpciones.Controls.Add(this.pbDescripcionAbierta);
            this.tpOpciones.Controls.Add(this.lblDescripcionAbierta);
            this.tpOpciones.Controls.Add(this.pbNoPermitirDescuento);
            this.tpOpciones.Controls.Add(this.lblNoPermitirDescuento);
            this.tpOpciones.Controls.Add(this.pbRequiereAutorizacion);
            this.tpOpciones.Controls.Add(this.lblRequiereAutorizacion);
            this.tpOpciones.Controls.Add(this.pbCortesia);
            this.tpOpciones.Controls.Add(this.lblCortesia);
            this.tpOpciones.Controls.Add(this.pbRecetaMedica);
            this.tpOpciones.Controls.Add(this.lblRecetaMedica);
            this.tpOpciones.Controls.Add(this.pbTallasyColores);
            this.tpOpciones.Controls.Add(this.lblTallasyColores);
            this.tpOpciones.Controls.Add(this.pbEnvase);
            this.tpOpciones.Controls.Add(this.lblEnvase);
            this.tpOpciones.Controls.Add(this.pbFavorito);
            this.tpOpciones.Controls.Add(this.lblFavorito);
            this.tpOpciones.Controls.Add(this.pbImprimirEnEtiqueta);
            this.tpOpciones.Controls.Add(this.lblImprimirEnEtiqueta);
            this.tpOpciones.Controls.Add(this.pbVenderEnM2);
            this.tpOpciones.Controls.Add(this.lblVenderEnM2);
            this.tpOpciones.Controls.Add(this.lblTiempo);
            this.tpOpciones.Controls.Add(this.txtTiempo);
            this.tpOpciones.Controls.Add(this.lblTipoRecurso);
            this.tpOpciones.Controls.Add(this.cbTipoRecurso);
            this.tpOpciones.Controls.Add(this.dgvAreasProduccion);
            this.tpOpciones.Location = new System.Drawing.Point(4, 22);
            this.tpOpciones.Name = "tpOpciones";
            this.tpOpciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpOpciones.TabIndex = 147;
            this.tpOpciones.Text = "OPCIONES";
            this.tpOpciones.UseVisualStyleBackColor = true;
            // 
            // pbVenderConExistencia
            // 
            this.pbVenderConExistencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVenderConExistencia.Location = new System.Drawing.Point(10, 10);
            this.pbVenderConExistencia.Name = "pbVenderConExistencia";
            this.pbVenderConExistencia.Size = new System.Drawing.Size(32, 32);
            this.pbVenderConExistencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVenderConExistencia.TabIndex = 148;
            this.pbVenderConExistencia.TabStop = false;
            this.pbVenderConExistencia.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVenderConExistencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVenderConExistencia.Click += new System.EventHandler(this.pbVenderConExistencia_Click);
            // 
            // lblVenderConExistencia
            // 
            this.lblVenderConExistencia.AutoSize = true;
            this.lblVenderConExistencia.Location = new System.Drawing.Point(48, 19);
            this.lblVenderConExistencia.Name = "lblVenderConExistencia";
            this.lblVenderConExistencia.TabIndex = 149;
            this.lblVenderConExistencia.Text = "VENDER CON EXISTENCIA";
            // 
            // pbPesado
            // 
            this.pbPesado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPesado.Location = new System.Drawing.Point(10, 50);
            this.pbPesado.Name = "pbPesado";
            this.pbPesado.Size = new System.Drawing.Size(32, 32);
            this.pbPesado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPesado.TabIndex = 150;
            this.pbPesado.TabStop = false;
            this.pbPesado.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPesado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPesado.Click += new System.EventHandler(this.pbPesado_Click);
            // 
            // lblPesado
            // 
            this.lblPesado.AutoSize = true;
            this.lblPesado.Location = new System.Drawing.Point(48, 59);
            this.lblPesado.Name = "lblPesado";
            this.lblPesado.TabIndex = 151;
            this.lblPesado.Text = "PESADO";
            // 
            // pbVenderFracciones
            // 
            this.pbVenderFracciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVenderFracciones.Location = new System.Drawing.Point(10, 90);
            this.pbVenderFracciones.Name = "pbVenderFracciones";
            this.pbVenderFracciones.Size = new System.Drawing.Size(32, 32);
            this.pbVenderFracciones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVenderFracciones.TabIndex = 152;
            this.pbVenderFracciones.TabStop = false;
            this.pbVenderFracciones.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVenderFracciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVenderFracciones.Click += new System.EventHandler(this.PbVenderFracciones_Click);
            // 
            // lblVenderFracciones
            // 
            this.lblVenderFracciones.AutoSize = true;
            this.lblVenderFracciones.Location = new System.Drawing.Point(48, 99);
            this.lblVenderFracciones.Name = "lblVenderFracciones";
            this.lblVenderFracciones.TabIndex = 153;
            this.lblVenderFracciones.Text = "VENDER FRACCIONES";
            // 
            // pbLotes
            // 
            this.pbLotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLotes.Location = new System.Drawing.Point(10, 130);
            this.pbLotes.Name = "pbLotes";
            this.pbLotes.Size = new System.Drawing.Size(32, 32);
            this.pbLotes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLotes.TabIndex = 154;
            this.pbLotes.TabStop = false;
            this.pbLotes.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLotes.Click += new System.EventHandler(this.pbLotes_Click);
            // 
            // lblLotes
            // 
            this.lblLotes.AutoSize = true;
            this.lblLotes.Location = new System.Drawing.Point(48, 139);
            this.lblLotes.Name = "lblLotes";
            this.lblLotes.TabIndex = 155;
            this.lblLotes.Text = "LOTES";
            // 
            // pbNumerosDeSerie
            // 
            this.pbNumerosDeSerie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNumerosDeSerie.Location = new System.Drawing.Point(10, 170);
            this.pbNumerosDeSerie.Name = "pbNumerosDeSerie";
            this.pbNumerosDeSerie.Size = new System.Drawing.Size(32, 32);
            this.pbNumerosDeSerie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNumerosDeSerie.TabIndex = 156;
            this.pbNumerosDeSerie.TabStop = false;
            this.pbNumerosDeSerie.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbNumerosDeSerie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNumerosDeSerie.Click += new System.EventHandler(this.pbNumerosDeSerie_Click);
            // 
            // lblNumerosDeSerie
            // 
            this.lblNumerosDeSerie.AutoSize = true;
            this.lblNumerosDeSerie.Location = new System.Drawing.Point(48, 179);
            this.lblNumerosDeSerie.Name = "lblNumerosDeSerie";
            this.lblNumerosDeSerie.TabIndex = 157;
            this.lblNumerosDeSerie.Text = "NUMEROS DE SERIE";
            // 
            // pbPedimentos
            // 
            this.pbPedimentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPedimentos.Location = new System.Drawing.Point(10, 210);
            this.pbPedimentos.Name = "pbPedimentos";
            this.pbPedimentos.Size = new System.Drawing.Size(32, 32);
            this.pbPedimentos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPedimentos.TabIndex = 158;
            this.pbPedimentos.TabStop = false;
            this.pbPedimentos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPedimentos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPedimentos.Click += new System.EventHandler(this.pbPedimentos_Click);
            // 
            // lblPedimentos
            // 
            this.lblPedimentos.AutoSize = true;
            this.lblPedimentos.Location = new System.Drawing.Point(48, 219);
            this.lblPedimentos.Name = "lblPedimentos";
            this.lblPedimentos.TabIndex = 159;
            this.lblPedimentos.Text = "PEDIMENTOS";
            // 
            // pbPrecioAbierto
            // 
            this.pbPrecioAbierto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrecioAbierto.Location = new System.Drawing.Point(10, 250);
            this.pbPrecioAbierto.Name = "pbPrecioAbierto";
            this.pbPrecioAbierto.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioAbierto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecioAbierto.TabIndex = 160;
            this.pbPrecioAbierto.TabStop = false;
            this.pbPrecioAbierto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPrecioAbierto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPrecioAbierto.Click += new System.EventHandler(this.pbPrecioAbierto_Click);
            // 
            // lblPrecioAbierto
            // 
            this.lblPrecioAbierto.AutoSize = true;
            this.lblPrecioAbierto.Location = new System.Drawing.Point(48, 259);
            this.lblPrecioAbierto.Name = "lblPrecioAbierto";
            this.lblPrecioAbierto.TabIndex = 161;
            this.lblPrecioAbierto.Text = "PRECIO ABIERTO";
            // 
            // pbDescripcionAbierta
            // 
            this.pbDescripcionAbierta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDescripcionAbierta.Location = new System.Drawing.Point(10, 290);
            this.pbDescripcionAbierta.Name = "pbDescripcionAbierta";
            this.pbDescripcionAbierta.Size = new System.Drawing.Size(32, 32);
            this.pbDescripcionAbierta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDescripcionAbierta.TabIndex = 162;
            this.pbDescripcionAbierta.TabStop = false;
            this.pbDescripcionAbierta.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbDescripcionAbierta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbDescripcionAbierta.Click += new System.EventHandler(this.pbDescripcionAbierta_Click);
            // 
            // lblDescripcionAbierta
            // 
            this.lblDescripcionAbierta.AutoSize = true;
            this.lblDescripcionAbierta.Location = new System.Drawing.Point(48, 299);
            this.lblDescripcionAbierta.Name = "lblDescripcionAbierta";
            this.lblDescripcionAbierta.TabIndex = 163;
            this.lblDescripcionAbierta.Text = "DESCRIPCION ABIERTA";
            // 
            // pbNoPermitirDescuento
            // 
            this.pbNoPermitirDescuento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoPermitirDescuento.Location = new System.Drawing.Point(10, 330);
            this.pbNoPermitirDescuento.Name = "pbNoPermitirDescuento";
            this.pbNoPermitirDescuento.Size = new System.Drawing.Size(32, 32);
            this.pbNoPermitirDescuento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNoPermitirDescuento.TabIndex = 164;
            this.pbNoPermitirDescuento.TabStop = false;
            this.pbNoPermitirDescuento.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbNoPermitirDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNoPermitirDescuento.Click += new System.EventHandler(this.pbNoPermitirDescuento_Click);
            // 
            // lblNoPermitirDescuento
            // 
            this.lblNoPermitirDescuento.AutoSize = true;
            this.lblNoPermitirDescuento.Location = new System.Drawing.Point(48, 339);
            this.lblNoPermitirDescuento.Name = "lblNoPermitirDescuento";
            this.lblNoPermitirDescuento.TabIndex = 165;
            this.lblNoPermitirDescuento.Text = "NO PERMITIR DESCUENTO";
            // 
            // pbRequiereAutorizacion
            // 
            this.pbRequiereAutorizacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRequiereAutorizacion.Location = new System.Drawing.Point(310, 10);
            this.pbRequiereAutorizacion.Name = "pbRequiereAutorizacion";
            this.pbRequiereAutorizacion.Size = new System.Drawing.Size(32, 32);
            this.pbRequiereAutorizacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRequiereAutorizacion.TabIndex = 166;
            this.pbRequiereAutorizacion.TabStop = false;
            this.pbRequiereAutorizacion.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRequiereAutorizacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRequiereAutorizacion.Click += new System.EventHandler(this.pbRequiereAutorizacion_Click);
            // 
            // lblRequiereAutorizacion
            // 
            this.lblRequiereAutorizacion.AutoSize = true;
            this.lblRequiereAutorizacion.Location = new System.Drawing.Point(348, 19);
            this.lblRequiereAutorizacion.Name = "lblRequiereAutorizacion";
            this.lblRequiereAutorizacion.TabIndex = 167;
            this.lblRequiereAutorizacion.Text = "REQUIERE AUTORIZACION";
            // 
            // pbCortesia
            // 
            this.pbCortesia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCortesia.Location = new System.Drawing.Point(310, 50);
            this.pbCortesia.Name = "pbCortesia";
            this.pbCortesia.Size = new System.Drawing.Size(32, 32);
            this.pbCortesia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCortesia.TabIndex = 168;
            this.pbCortesia.TabStop = false;
            this.pbCortesia.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCortesia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCortesia.Click += new System.EventHandler(this.pbCortesia_Click);
            // 
            // lblCortesia
            // 
            this.lblCortesia.AutoSize = true;
            this.lblCortesia.Location = new System.Drawing.Point(348, 59);
            this.lblCortesia.Name = "lblCortesia";
            this.lblCortesia.TabIndex = 169;
            this.lblCortesia.Text = "CORTESIA";
            // 
            // pbRecetaMedica
            // 
            this.pbRecetaMedica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRecetaMedica.Location = new System.Drawing.Point(310, 90);
            this.pbRecetaMedica.Name = "pbRecetaMedica";
            this.pbRecetaMedica.Size = new System.Drawing.Size(32, 32);
            this.pbRecetaMedica.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRecetaMedica.TabIndex = 170;
            this.pbRecetaMedica.TabStop = false;
            this.pbRecetaMedica.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRecetaMedica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRecetaMedica.Click += new System.EventHandler(this.pbRecetaMedica_Click);
            // 
            // lblRecetaMedica
            // 
            this.lblRecetaMedica.AutoSize = true;
            this.lblRecetaMedica.Location = new System.Drawing.Point(348, 99);
            this.lblRecetaMedica.Name = "lblRecetaMedica";
            this.lblRecetaMedica.TabIndex = 171;
            this.lblRecetaMedica.Text = "RECETA MEDICA";
            // 
            // pbTallasyColores
            // 
            this.pbTallasyColores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTallasyColores.Location = new System.Drawing.Point(310, 130);
            this.pbTallasyColores.Name = "pbTallasyColores";
            this.pbTallasyColores.Size = new System.Drawing.Size(32, 32);
            this.pbTallasyColores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTallasyColores.TabIndex = 172;
            this.pbTallasyColores.TabStop = false;
            this.pbTallasyColores.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTallasyColores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTallasyColores.Click += new System.EventHandler(this.pbTallasyColores_Click);
            // 
            // lblTallasyColores
            // 
            this.lblTallasyColores.AutoSize = true;
            this.lblTallasyColores.Location = new System.Drawing.Point(348, 139);
            this.lblTallasyColores.Name = "lblTallasyColores";
            this.lblTallasyColores.TabIndex = 173;
            this.lblTallasyColores.Text = "TALLAS Y COLORES";
            // 
            // pbEnvase
            // 
            this.pbEnvase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnvase.Location = new System.Drawing.Point(310, 170);
            this.pbEnvase.Name = "pbEnvase";
            this.pbEnvase.Size = new System.Drawing.Size(32, 32);
            this.pbEnvase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEnvase.TabIndex = 174;
            this.pbEnvase.TabStop = false;
            this.pbEnvase.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnvase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnvase.Click += new System.EventHandler(this.PbEnvase_Click);
            // 
            // lblEnvase
            // 
            this.lblEnvase.AutoSize = true;
            this.lblEnvase.Location = new System.Drawing.Point(348, 179);
            this.lblEnvase.Name = "lblEnvase";
            this.lblEnvase.TabIndex = 175;
            this.lblEnvase.Text = "ENVASE";
            // 
            // pbFavorito
            // 
            this.pbFavorito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFavorito.Location = new System.Drawing.Point(310, 210);
            this.pbFavorito.Name = "pbFavorito";
            this.pbFavorito.Size = new System.Drawing.Size(32, 32);
            this.pbFavorito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFavorito.TabIndex = 176;
            this.pbFavorito.TabStop = false;
            this.pbFavorito.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbFavorito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFavorito.Click += new System.EventHandler(this.PbFavorito_Click);
            // 
            // lblFavorito
            // 
            this.lblFavorito.AutoSize = true;
            this.lblFavorito.Location = new System.Drawing.Point(348, 219);
            this.lblFavorito.Name = "lblFavorito";
            this.lblFavorito.TabIndex = 177;
            this.lblFavorito.Text = "FAVORITO";
            // 
            // pbImprimirEnEtiqueta
            // 
            this.pbImprimirEnEtiqueta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirEnEtiqueta.Location = new System.Drawing.Point(310, 250);
            this.pbImprimirEnEtiqueta.Name = "pbImprimirEnEtiqueta";
            this.pbImprimirEnEtiqueta.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirEnEtiqueta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImprimirEnEtiqueta.TabIndex = 178;
            this.pbImprimirEnEtiqueta.TabStop = false;
            this.pbImprimirEnEtiqueta.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirEnEtiqueta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirEnEtiqueta.Click += new System.EventHandler(this.pbImprimirEnEtiqueta_Click);
            // 
            // lblImprimirEnEtiqueta
            // 
            this.lblImprimirEnEtiqueta.AutoSize = true;
            this.lblImprimirEnEtiqueta.Location = new System.Drawing.Point(348, 259);
            this.lblImprimirEnEtiqueta.Name = "lblImprimirEnEtiqueta";
            this.lblImprimirEnEtiqueta.TabIndex = 179;
            this.lblImprimirEnEtiqueta.Text = "IMPRIMIR EN ETIQUETA";
            // 
            // pbVenderEnM2
            // 
            this.pbVenderEnM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVenderEnM2.Location = new System.Drawing.Point(310, 290);
            this.pbVenderEnM2.Name = "pbVenderEnM2";
            this.pbVenderEnM2.Size = new System.Drawing.Size(32, 32);
            this.pbVenderEnM2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVenderEnM2.TabIndex = 180;
            this.pbVenderEnM2.TabStop = false;
            this.pbVenderEnM2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVenderEnM2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVenderEnM2.Click += new System.EventHandler(this.pbVenderEnM2_Click);
            // 
            // lblVenderEnM2
            // 
            this.lblVenderEnM2.AutoSize = true;
            this.lblVenderEnM2.Location = new System.Drawing.Point(348, 299);
            this.lblVenderEnM2.Name = "lblVenderEnM2";
            this.lblVenderEnM2.TabIndex = 181;
            this.lblVenderEnM2.Text = "VENDER EN MONEDA 2";
            // 
            // lblTiempo
            // 
            this.lblTiempo.AutoSize = true;
            this.lblTiempo.Location = new System.Drawing.Point(620, 18);
            this.lblTiempo.Name = "lblTiempo";
            this.lblTiempo.TabIndex = 182;
            this.lblTiempo.Text = "TIEMPO PREPARACION";
            // 
            // txtTiempo
            // 
            this.txtTiempo.Location = new System.Drawing.Point(760, 14);
            this.txtTiempo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTiempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTiempo.Name = "txtTiempo";
            this.txtTiempo.Text = "0";
            this.txtTiempo.Size = new System.Drawing.Size(80, 23);
            this.txtTiempo.TabIndex = 183;
            this.txtTiempo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTiempo_KeyDown);
            // 
            // lblTipoRecurso
            // 
            this.lblTipoRecurso.AutoSize = true;
            this.lblTipoRecurso.Location = new System.Drawing.Point(620, 52);
            this.lblTipoRecurso.Name = "lblTipoRecurso";
            this.lblTipoRecurso.TabIndex = 184;
            this.lblTipoRecurso.Text = "TIPO RECURSO";
            // 
            // cbTipoRecurso
            // 
            this.cbTipoRecurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoRecurso.FormattingEnabled = true;
            this.cbTipoRecurso.Location = new System.Drawing.Point(760, 48);
            this.cbTipoRecurso.Name = "cbTipoRecurso";
            this.cbTipoRecurso.Size = new System.Drawing.Size(250, 23);
            this.cbTipoRecurso.TabIndex = 185;
            this.cbTipoRecurso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbTipoRecurso_KeyDown);
            // 
            // dgvAreasProduccion
            // 
            this.dgvAreasProduccion.AllowUserToAddRows = false;
            this.dgvAreasProduccion.AllowUserToDeleteRows = false;
            this.dgvAreasProduccion.AllowUserToResizeRows = false;
            this.dgvAreasProduccion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAreasProduccion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAreasProduccion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelAreaImg,
            this.dgvcAreas,
            this.dgvcSelAreaInt,
            this.dgvcIdArea});
            this.dgvAreasProduccion.Location = new System.Drawing.Point(620, 84);
            this.dgvAreasProduccion.MultiSelect = false;
            this.dgvAreasProduccion.Name = "dgvAreasProduccion";
            this.dgvAreasProduccion.ReadOnly = true;
            this.dgvAreasProduccion.RowHeadersVisible = false;
            this.dgvAreasProduccion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAreasProduccion.Size = new System.Drawing.Size(400, 240);
            this.dgvAreasProduccion.TabIndex = 186;
            this.dgvAreasProduccion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAreasProduccion_CellClick);
            // 
            // tpTouch
            // 
            this.tpTouch.Controls.Add(this.lblNombreCorto);
            this.tpTouch.Controls.Add(this.txtNombreCorto);
            this.tpTouch.Controls.Add(this.panTouch);
            this.tpTouch.Controls.Add(this.btnColor);
            this.tpTouch.Controls.Add(this.btnImagen);
            this.tpTouch.Controls.Add(this.pbDeshacer);
            this.tpTouch.Controls.Add(this.pbDeshacerImg);
            this.tpTouch.Controls.Add(this.pbMostrarNombre);
            this.tpTouch.Controls.Add(this.lblMostrarNombre);
            this.tpTouch.Controls.Add(this.pbLetraBold);
            this.tpTouch.Controls.Add(this.lblLetraBold);
            this.tpTouch.Controls.Add(this.pbLetraBlanca);
            this.tpTouch.Controls.Add(this.lblLetraBlanca);
            this.tpTouch.Location = new System.Drawing.Point(4, 22);
            this.tpTouch.Name = "tpTouch";
            this.tpTouch.Padding = new System.Windows.Forms.Padding(3);
            this.tpTouch.TabIndex = 187;
            this.tpTouch.Text = "TOUCH";
            this.tpTouch.UseVisualStyleBackColor = true;
            // 
            // lblNombreCorto
            // 
            this.lblNombreCorto.AutoSize = true;
            this.lblNombreCorto.Location = new System.Drawing.Point(10, 18);
            this.lblNombreCorto.Name = "lblNombreCorto";
            this.lblNombreCorto.TabIndex = 188;
            this.lblNombreCorto.Text = "NOMBRE CORTO";
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.Location = new System.Drawing.Point(120, 14);
            this.txtNombreCorto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Size = new System.Drawing.Size(300, 23);
            this.txtNombreCorto.TabIndex = 189;
            this.txtNombreCorto.TextChanged += new System.EventHandler(this.TxtNombreCorto_TextChanged);
            // 
            // panTouch
            // 
            this.panTouch.Controls.Add(this.btnTouch);
            this.panTouch.Location = new System.Drawing.Point(120, 52);
            this.panTouch.Name = "panTouch";
            this.panTouch.Size = new System.Drawing.Size(150, 100);
            this.panTouch.TabIndex = 190;
            // 
            // btnTouch
            // 
            this.btnTouch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTouch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTouch.Location = new System.Drawing.Point(0, 0);
            this.btnTouch.Name = "btnTouch";
            this.btnTouch.Size = new System.Drawing.Size(150, 100);
            this.btnTouch.TabIndex = 191;
            this.btnTouch.Text = "";
            this.btnTouch.UseVisualStyleBackColor = true;
            this.btnTouch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTouch.BackColor = System.Drawing.Color.White;
            this.btnTouch.UseVisualStyleBackColor = false;
            // 
            // btnColor
            // 
            this.btnColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor.Image = global::Versatil.Properties.Resources.color32;
            this.btnColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnColor.Location = new System.Drawing.Point(450, 52);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(130, 40);
            this.btnColor.TabIndex = 192;
            this.btnColor.Text = "COLOR";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnImagen
            // 
            this.btnImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImagen.Image = global::Versatil.Properties.Resources.foto32;
            this.btnImagen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImagen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImagen.Location = new System.Drawing.Point(450, 98);
            this.btnImagen.Name = "btnImagen";
            this.btnImagen.Size = new System.Drawing.Size(130, 40);
            this.btnImagen.TabIndex = 193;
            this.btnImagen.Text = "IMAGEN";
            this.btnImagen.UseVisualStyleBackColor = true;
            this.btnImagen.Click += new System.EventHandler(this.btnImagen_Click);
            // 
            // pbDeshacer
            // 
            this.pbDeshacer.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeshacer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeshacer.Location = new System.Drawing.Point(590, 56);
            this.pbDeshacer.Name = "pbDeshacer";
            this.pbDeshacer.Size = new System.Drawing.Size(32, 32);
            this.pbDeshacer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeshacer.TabIndex = 194;
            this.pbDeshacer.TabStop = false;
            this.pbDeshacer.Click += new System.EventHandler(this.PbDeshacer_Click);
            // 
            // pbDeshacerImg
            // 
            this.pbDeshacerImg.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbDeshacerImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeshacerImg.Location = new System.Drawing.Point(590, 102);
            this.pbDeshacerImg.Name = "pbDeshacerImg";
            this.pbDeshacerImg.Size = new System.Drawing.Size(32, 32);
            this.pbDeshacerImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeshacerImg.TabIndex = 195;
            this.pbDeshacerImg.TabStop = false;
            this.pbDeshacerImg.Click += new System.EventHandler(this.pbDeshacerImg_Click);
            // 
            // pbMostrarNombre
            // 
            this.pbMostrarNombre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarNombre.Location = new System.Drawing.Point(450, 150);
            this.pbMostrarNombre.Name = "pbMostrarNombre";
            this.pbMostrarNombre.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarNombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMostrarNombre.TabIndex = 196;
            this.pbMostrarNombre.TabStop = false;
            this.pbMostrarNombre.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMostrarNombre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarNombre.Click += new System.EventHandler(this.pbMostrarNombre_Click);
            // 
            // lblMostrarNombre
            // 
            this.lblMostrarNombre.AutoSize = true;
            this.lblMostrarNombre.Location = new System.Drawing.Point(488, 159);
            this.lblMostrarNombre.Name = "lblMostrarNombre";
            this.lblMostrarNombre.TabIndex = 197;
            this.lblMostrarNombre.Text = "MOSTRAR NOMBRE";
            // 
            // pbLetraBold
            // 
            this.pbLetraBold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLetraBold.Location = new System.Drawing.Point(450, 190);
            this.pbLetraBold.Name = "pbLetraBold";
            this.pbLetraBold.Size = new System.Drawing.Size(32, 32);
            this.pbLetraBold.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLetraBold.TabIndex = 198;
            this.pbLetraBold.TabStop = false;
            this.pbLetraBold.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLetraBold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLetraBold.Click += new System.EventHandler(this.PbLetraBold_Click);
            // 
            // lblLetraBold
            // 
            this.lblLetraBold.AutoSize = true;
            this.lblLetraBold.Location = new System.Drawing.Point(488, 199);
            this.lblLetraBold.Name = "lblLetraBold";
            this.lblLetraBold.TabIndex = 199;
            this.lblLetraBold.Text = "LETRA NEGRITA";
            // 
            // pbLetraBlanca
            // 
            this.pbLetraBlanca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLetraBlanca.Location = new System.Drawing.Point(450, 230);
            this.pbLetraBlanca.Name = "pbLetraBlanca";
            this.pbLetraBlanca.Size = new System.Drawing.Size(32, 32);
            this.pbLetraBlanca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLetraBlanca.TabIndex = 200;
            this.pbLetraBlanca.TabStop = false;
            this.pbLetraBlanca.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLetraBlanca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLetraBlanca.Click += new System.EventHandler(this.PbLetraBlanca_Click);
            // 
            // lblLetraBlanca
            // 
            this.lblLetraBlanca.AutoSize = true;
            this.lblLetraBlanca.Location = new System.Drawing.Point(488, 239);
            this.lblLetraBlanca.Name = "lblLetraBlanca";
            this.lblLetraBlanca.TabIndex = 201;
            this.lblLetraBlanca.Text = "LETRA BLANCA";
            // 
            // colorDialog1
            // 
            // 
            // tpCodigos
            // 
            this.tpCodigos.Controls.Add(this.btnNuevoCodigo);
            this.tpCodigos.Controls.Add(this.btnBorrarCodigo);
            this.tpCodigos.Controls.Add(this.dgvCodigos);
            this.tpCodigos.Controls.Add(this.btnMarcarRetencion);
            this.tpCodigos.Controls.Add(this.dgvRetenciones);
            this.tpCodigos.Location = new System.Drawing.Point(4, 22);
            this.tpCodigos.Name = "tpCodigos";
            this.tpCodigos.Padding = new System.Windows.Forms.Padding(3);
            this.tpCodigos.TabIndex = 202;
            this.tpCodigos.Text = "CODIGOS";
            this.tpCodigos.UseVisualStyleBackColor = true;
            // 
            // btnNuevoCodigo
            // 
            this.btnNuevoCodigo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoCodigo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.btnNuevoCodigo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevoCodigo.Location = new System.Drawing.Point(10, 10);
            this.btnNuevoCodigo.Name = "btnNuevoCodigo";
            this.btnNuevoCodigo.Size = new System.Drawing.Size(130, 40);
            this.btnNuevoCodigo.TabIndex = 203;
            this.btnNuevoCodigo.Text = "NUEVO";
            this.btnNuevoCodigo.UseVisualStyleBackColor = true;
            this.btnNuevoCodigo.Click += new System.EventHandler(this.btnNuevoCodigo_Click);
            // 
            // btnBorrarCodigo
            // 
            this.btnBorrarCodigo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarCodigo.Image = global::Versatil.Properties.Resources.borrar32;
            this.btnBorrarCodigo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBorrarCodigo.Location = new System.Drawing.Point(146, 10);
            this.btnBorrarCodigo.Name = "btnBorrarCodigo";
            this.btnBorrarCodigo.Size = new System.Drawing.Size(130, 40);
            this.btnBorrarCodigo.TabIndex = 204;
            this.btnBorrarCodigo.Text = "BORRAR";
            this.btnBorrarCodigo.UseVisualStyleBackColor = true;
            this.btnBorrarCodigo.Click += new System.EventHandler(this.btnBorrarCodigo_Click);
            // 
            // dgvCodigos
            // 
            this.dgvCodigos.AllowUserToAddRows = false;
            this.dgvCodigos.AllowUserToDeleteRows = false;
            this.dgvCodigos.AllowUserToResizeRows = false;
            this.dgvCodigos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCodigos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCodigos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigo});
            this.dgvCodigos.Location = new System.Drawing.Point(10, 56);
            this.dgvCodigos.MultiSelect = false;
            this.dgvCodigos.Name = "dgvCodigos";
            this.dgvCodigos.ReadOnly = true;
            this.dgvCodigos.RowHeadersVisible = false;
            this.dgvCodigos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCodigos.Size = new System.Drawing.Size(400, 300);
            this.dgvCodigos.TabIndex = 205;
            // 
            // btnMarcarRetencion
            // 
            this.btnMarcarRetencion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcarRetencion.Image = global::Versatil.Properties.Resources.check32;
            this.btnMarcarRetencion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMarcarRetencion.Location = new System.Drawing.Point(440, 10);
            this.btnMarcarRetencion.Name = "btnMarcarRetencion";
            this.btnMarcarRetencion.Size = new System.Drawing.Size(160, 40);
            this.btnMarcarRetencion.TabIndex = 206;
            this.btnMarcarRetencion.Text = "MARCAR RETENCION";
            this.btnMarcarRetencion.UseVisualStyleBackColor = true;
            this.btnMarcarRetencion.Click += new System.EventHandler(this.btnMarcarRetencion_Click);
            // 
            // dgvRetenciones
            // 
            this.dgvRetenciones.AllowUserToAddRows = false;
            this.dgvRetenciones.AllowUserToDeleteRows = false;
            this.dgvRetenciones.AllowUserToResizeRows = false;
            this.dgvRetenciones.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRetenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRetenciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImgRetencion,
            this.dgvcRetencion,
            this.dgvcTasa,
            this.dgvcSeleccionIntRetencion,
            this.dgvcIdRetencion});
            this.dgvRetenciones.Location = new System.Drawing.Point(440, 56);
            this.dgvRetenciones.MultiSelect = false;
            this.dgvRetenciones.Name = "dgvRetenciones";
            this.dgvRetenciones.ReadOnly = true;
            this.dgvRetenciones.RowHeadersVisible = false;
            this.dgvRetenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetenciones.Size = new System.Drawing.Size(500, 300);
            this.dgvRetenciones.TabIndex = 207;
            this.dgvRetenciones.DoubleClick += new System.EventHandler(this.dgvRetenciones_DoubleClick);
            this.dgvRetenciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRetenciones_KeyDown);
            // 
            // tpImagenes
            // 
            this.tpImagenes.Controls.Add(this.pbFoto1);
            this.tpImagenes.Controls.Add(this.pbDeleteFoto1);
            this.tpImagenes.Controls.Add(this.pbFoto2);
            this.tpImagenes.Controls.Add(this.pbDeleteFoto2);
            this.tpImagenes.Controls.Add(this.pbFoto3);
            this.tpImagenes.Controls.Add(this.pbDeleteFoto3);
            this.tpImagenes.Controls.Add(this.pbFoto4);
            this.tpImagenes.Controls.Add(this.pbDeleteFoto4);
            this.tpImagenes.Location = new System.Drawing.Point(4, 22);
            this.tpImagenes.Name = "tpImagenes";
            this.tpImagenes.Padding = new System.Windows.Forms.Padding(3);
            this.tpImagenes.TabIndex = 208;
            this.tpImagenes.Text = "IMAGENES";
            this.tpImagenes.UseVisualStyleBackColor = true;
            // 
            // pbFoto1
            // 
            this.pbFoto1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoto1.Location = new System.Drawing.Point(10, 10);
            this.pbFoto1.Name = "pbFoto1";
            this.pbFoto1.Size = new System.Drawing.Size(270, 270);
            this.pbFoto1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto1.TabIndex = 209;
            this.pbFoto1.TabStop = false;
            this.pbFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto1.Click += new System.EventHandler(this.PbFoto1_Click);
            // 
            // pbDeleteFoto1
            // 
            this.pbDeleteFoto1.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbDeleteFoto1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteFoto1.Location = new System.Drawing.Point(10, 286);
            this.pbDeleteFoto1.Name = "pbDeleteFoto1";
            this.pbDeleteFoto1.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteFoto1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeleteFoto1.TabIndex = 210;
            this.pbDeleteFoto1.TabStop = false;
            this.pbDeleteFoto1.Click += new System.EventHandler(this.PbDeleteFoto1_Click);
            // 
            // pbFoto2
            // 
            this.pbFoto2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoto2.Location = new System.Drawing.Point(300, 10);
            this.pbFoto2.Name = "pbFoto2";
            this.pbFoto2.Size = new System.Drawing.Size(270, 270);
            this.pbFoto2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto2.TabIndex = 211;
            this.pbFoto2.TabStop = false;
            this.pbFoto2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto2.Click += new System.EventHandler(this.PbFoto2_Click);
            // 
            // pbDeleteFoto2
            // 
            this.pbDeleteFoto2.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbDeleteFoto2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteFoto2.Location = new System.Drawing.Point(300, 286);
            this.pbDeleteFoto2.Name = "pbDeleteFoto2";
            this.pbDeleteFoto2.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteFoto2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeleteFoto2.TabIndex = 212;
            this.pbDeleteFoto2.TabStop = false;
            this.pbDeleteFoto2.Click += new System.EventHandler(this.PbDeleteFoto2_Click);
            // 
            // pbFoto3
            // 
            this.pbFoto3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoto3.Location = new System.Drawing.Point(590, 10);
            this.pbFoto3.Name = "pbFoto3";
            this.pbFoto3.Size = new System.Drawing.Size(270, 270);
            this.pbFoto3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto3.TabIndex = 213;
            this.pbFoto3.TabStop = false;
            this.pbFoto3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto3.Click += new System.EventHandler(this.PbFoto3_Click);
            // 
            // pbDeleteFoto3
            // 
            this.pbDeleteFoto3.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbDeleteFoto3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteFoto3.Location = new System.Drawing.Point(590, 286);
            this.pbDeleteFoto3.Name = "pbDeleteFoto3";
            this.pbDeleteFoto3.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteFoto3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeleteFoto3.TabIndex = 214;
            this.pbDeleteFoto3.TabStop = false;
            this.pbDeleteFoto3.Click += new System.EventHandler(this.PbDeleteFoto3_Click);
            // 
            // pbFoto4
            // 
            this.pbFoto4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoto4.Location = new System.Drawing.Point(880, 10);
            this.pbFoto4.Name = "pbFoto4";
            this.pbFoto4.Size = new System.Drawing.Size(270, 270);
            this.pbFoto4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto4.TabIndex = 215;
            this.pbFoto4.TabStop = false;
            this.pbFoto4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto4.Click += new System.EventHandler(this.PbFoto4_Click);
            // 
            // pbDeleteFoto4
            // 
            this.pbDeleteFoto4.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbDeleteFoto4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteFoto4.Location = new System.Drawing.Point(880, 286);
            this.pbDeleteFoto4.Name = "pbDeleteFoto4";
            this.pbDeleteFoto4.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteFoto4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeleteFoto4.TabIndex = 216;
            this.pbDeleteFoto4.TabStop = false;
            this.pbDeleteFoto4.Click += new System.EventHandler(this.PbDeleteFoto4_Click);
            // 
            // tpCartaPorte
            // 
            this.tpCartaPorte.Controls.Add(this.lblMaterialPeligroso);
            this.tpCartaPorte.Controls.Add(this.txtMaterialPeligrosoClave);
            this.tpCartaPorte.Controls.Add(this.txtMaterialPeligroso);
            this.tpCartaPorte.Controls.Add(this.pbMaterialPeligroso);
            this.tpCartaPorte.Controls.Add(this.lblEmbalaje);
            this.tpCartaPorte.Controls.Add(this.txtEmbalajeClave);
            this.tpCartaPorte.Controls.Add(this.txtEmbalaje);
            this.tpCartaPorte.Controls.Add(this.pbEmbalaje);
            this.tpCartaPorte.Controls.Add(this.lblTipoMateria);
            this.tpCartaPorte.Controls.Add(this.txtTipoMateriaClave);
            this.tpCartaPorte.Controls.Add(this.txtTipoMateria);
            this.tpCartaPorte.Controls.Add(this.pbTipoMateria);
            this.tpCartaPorte.Controls.Add(this.lblFraccionArancelaria);
            this.tpCartaPorte.Controls.Add(this.txtFraccionArancelariaClave);
            this.tpCartaPorte.Controls.Add(this.txtFraccionArancelaria);
            this.tpCartaPorte.Controls.Add(this.pbFraccionArancelaria);
            this.tpCartaPorte.Controls.Add(this.lblEsMaterialPeligroso);
            this.tpCartaPorte.Controls.Add(this.cbMaterialPeligroso);
            this.tpCartaPorte.Controls.Add(this.lblUmAduana);
            this.tpCartaPorte.Controls.Add(this.cbUmAduana);
            this.tpCartaPorte.Controls.Add(this.lblCantidadAduana);
            this.tpCartaPorte.Controls.Add(this.txtCantidadAduana);
            this.tpCartaPorte.Controls.Add(this.lblPesoKg);
            this.tpCartaPorte.Controls.Add(this.txtPesoKg);
            this.tpCartaPorte.Controls.Add(this.lblDimensiones);
            this.tpCartaPorte.Controls.Add(this.txtDimensiones);
            this.tpCartaPorte.Controls.Add(this.lblObservaciones);
            this.tpCartaPorte.Controls.Add(this.txtObservaciones);
            this.tpCartaPorte.Controls.Add(this.lblAdeCodigo);
            this.tpCartaPorte.Controls.Add(this.txtAdeCodigo);
            this.tpCartaPorte.Controls.Add(this.lblAdeDescripcion);
            this.tpCartaPorte.Controls.Add(this.txtAdeDescripcion);
            this.tpCartaPorte.Location = new System.Drawing.Point(4, 22);
            this.tpCartaPorte.Name = "tpCartaPorte";
            this.tpCartaPorte.Padding = new System.Windows.Forms.Padding(3);
            this.tpCartaPorte.TabIndex = 217;
            this.tpCartaPorte.Text = "CARTA PORTE";
            this.tpCartaPorte.UseVisualStyleBackColor = true;
            // 
            // lblMaterialPeligroso
            // 
            this.lblMaterialPeligroso.AutoSize = true;
            this.lblMaterialPeligroso.Location = new System.Drawing.Point(10, 16);
            this.lblMaterialPeligroso.Name = "lblMaterialPeligroso";
            this.lblMaterialPeligroso.TabIndex = 218;
            this.lblMaterialPeligroso.Text = "MATERIAL PELIGROSO";
            // 
            // txtMaterialPeligrosoClave
            // 
            this.txtMaterialPeligrosoClave.Location = new System.Drawing.Point(160, 12);
            this.txtMaterialPeligrosoClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaterialPeligrosoClave.ReadOnly = true;
            this.txtMaterialPeligrosoClave.Name = "txtMaterialPeligrosoClave";
            this.txtMaterialPeligrosoClave.Size = new System.Drawing.Size(100, 23);
            this.txtMaterialPeligrosoClave.TabIndex = 219;
            // 
            // txtMaterialPeligroso
            // 
            this.txtMaterialPeligroso.Location = new System.Drawing.Point(266, 12);
            this.txtMaterialPeligroso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaterialPeligroso.ReadOnly = true;
            this.txtMaterialPeligroso.Name = "txtMaterialPeligroso";
            this.txtMaterialPeligroso.Size = new System.Drawing.Size(400, 23);
            this.txtMaterialPeligroso.TabIndex = 220;
            // 
            // pbMaterialPeligroso
            // 
            this.pbMaterialPeligroso.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbMaterialPeligroso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMaterialPeligroso.Location = new System.Drawing.Point(672, 8);
            this.pbMaterialPeligroso.Name = "pbMaterialPeligroso";
            this.pbMaterialPeligroso.Size = new System.Drawing.Size(32, 32);
            this.pbMaterialPeligroso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMaterialPeligroso.TabIndex = 221;
            this.pbMaterialPeligroso.TabStop = false;
            this.pbMaterialPeligroso.Click += new System.EventHandler(this.pbMaterialPeligroso_Click);
            // 
            // lblEmbalaje
            // 
            this.lblEmbalaje.AutoSize = true;
            this.lblEmbalaje.Location = new System.Drawing.Point(10, 50);
            this.lblEmbalaje.Name = "lblEmbalaje";
            this.lblEmbalaje.TabIndex = 222;
            this.lblEmbalaje.Text = "EMBALAJE";
            // 
            // txtEmbalajeClave
            // 
            this.txtEmbalajeClave.Location = new System.Drawing.Point(160, 46);
            this.txtEmbalajeClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmbalajeClave.ReadOnly = true;
            this.txtEmbalajeClave.Name = "txtEmbalajeClave";
            this.txtEmbalajeClave.Size = new System.Drawing.Size(100, 23);
            this.txtEmbalajeClave.TabIndex = 223;
            // 
            // txtEmbalaje
            // 
            this.txtEmbalaje.Location = new System.Drawing.Point(266, 46);
            this.txtEmbalaje.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmbalaje.ReadOnly = true;
            this.txtEmbalaje.Name = "txtEmbalaje";
            this.txtEmbalaje.Size = new System.Drawing.Size(400, 23);
            this.txtEmbalaje.TabIndex = 224;
            // 
            // pbEmbalaje
            // 
            this.pbEmbalaje.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbEmbalaje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEmbalaje.Location = new System.Drawing.Point(672, 42);
            this.pbEmbalaje.Name = "pbEmbalaje";
            this.pbEmbalaje.Size = new System.Drawing.Size(32, 32);
            this.pbEmbalaje.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEmbalaje.TabIndex = 225;
            this.pbEmbalaje.TabStop = false;
            this.pbEmbalaje.Click += new System.EventHandler(this.pbEmbalaje_Click);
            // 
            // lblTipoMateria
            // 
            this.lblTipoMateria.AutoSize = true;
            this.lblTipoMateria.Location = new System.Drawing.Point(10, 84);
            this.lblTipoMateria.Name = "lblTipoMateria";
            this.lblTipoMateria.TabIndex = 226;
            this.lblTipoMateria.Text = "TIPO MATERIA";
            // 
            // txtTipoMateriaClave
            // 
            this.txtTipoMateriaClave.Location = new System.Drawing.Point(160, 80);
            this.txtTipoMateriaClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoMateriaClave.ReadOnly = true;
            this.txtTipoMateriaClave.Name = "txtTipoMateriaClave";
            this.txtTipoMateriaClave.Size = new System.Drawing.Size(100, 23);
            this.txtTipoMateriaClave.TabIndex = 227;
            // 
            // txtTipoMateria
            // 
            this.txtTipoMateria.Location = new System.Drawing.Point(266, 80);
            this.txtTipoMateria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoMateria.ReadOnly = true;
            this.txtTipoMateria.Name = "txtTipoMateria";
            this.txtTipoMateria.Size = new System.Drawing.Size(400, 23);
            this.txtTipoMateria.TabIndex = 228;
            // 
            // pbTipoMateria
            // 
            this.pbTipoMateria.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbTipoMateria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTipoMateria.Location = new System.Drawing.Point(672, 76);
            this.pbTipoMateria.Name = "pbTipoMateria";
            this.pbTipoMateria.Size = new System.Drawing.Size(32, 32);
            this.pbTipoMateria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTipoMateria.TabIndex = 229;
            this.pbTipoMateria.TabStop = false;
            this.pbTipoMateria.Click += new System.EventHandler(this.pbTipoMateria_Click);
            // 
            // lblFraccionArancelaria
            // 
            this.lblFraccionArancelaria.AutoSize = true;
            this.lblFraccionArancelaria.Location = new System.Drawing.Point(10, 118);
            this.lblFraccionArancelaria.Name = "lblFraccionArancelaria";
            this.lblFraccionArancelaria.TabIndex = 230;
            this.lblFraccionArancelaria.Text = "FRACCION ARANCELARIA";
            // 
            // txtFraccionArancelariaClave
            // 
            this.txtFraccionArancelariaClave.Location = new System.Drawing.Point(160, 114);
            this.txtFraccionArancelariaClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFraccionArancelariaClave.ReadOnly = true;
            this.txtFraccionArancelariaClave.Name = "txtFraccionArancelariaClave";
            this.txtFraccionArancelariaClave.Size = new System.Drawing.Size(100, 23);
            this.txtFraccionArancelariaClave.TabIndex = 231;
            // 
            // txtFraccionArancelaria
            // 
            this.txtFraccionArancelaria.Location = new System.Drawing.Point(266, 114);
            this.txtFraccionArancelaria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFraccionArancelaria.ReadOnly = true;
            this.txtFraccionArancelaria.Name = "txtFraccionArancelaria";
            this.txtFraccionArancelaria.Size = new System.Drawing.Size(400, 23);
            this.txtFraccionArancelaria.TabIndex = 232;
            // 
            // pbFraccionArancelaria
            // 
            this.pbFraccionArancelaria.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbFraccionArancelaria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFraccionArancelaria.Location = new System.Drawing.Point(672, 110);
            this.pbFraccionArancelaria.Name = "pbFraccionArancelaria";
            this.pbFraccionArancelaria.Size = new System.Drawing.Size(32, 32);
            this.pbFraccionArancelaria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFraccionArancelaria.TabIndex = 233;
            this.pbFraccionArancelaria.TabStop = false;
            this.pbFraccionArancelaria.Click += new System.EventHandler(this.pbFraccionArancelaria_Click);
            // 
            // lblEsMaterialPeligroso
            // 
            this.lblEsMaterialPeligroso.AutoSize = true;
            this.lblEsMaterialPeligroso.Location = new System.Drawing.Point(10, 152);
            this.lblEsMaterialPeligroso.Name = "lblEsMaterialPeligroso";
            this.lblEsMaterialPeligroso.TabIndex = 234;
            this.lblEsMaterialPeligroso.Text = "ES MATERIAL PELIGROSO";
            // 
            // cbMaterialPeligroso
            // 
            this.cbMaterialPeligroso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterialPeligroso.FormattingEnabled = true;
            this.cbMaterialPeligroso.Location = new System.Drawing.Point(160, 148);
            this.cbMaterialPeligroso.Name = "cbMaterialPeligroso";
            this.cbMaterialPeligroso.Size = new System.Drawing.Size(120, 23);
            this.cbMaterialPeligroso.TabIndex = 235;
            // 
            // lblUmAduana
            // 
            this.lblUmAduana.AutoSize = true;
            this.lblUmAduana.Location = new System.Drawing.Point(10, 186);
            this.lblUmAduana.Name = "lblUmAduana";
            this.lblUmAduana.TabIndex = 236;
            this.lblUmAduana.Text = "UM ADUANA";
            // 
            // cbUmAduana
            // 
            this.cbUmAduana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmAduana.FormattingEnabled = true;
            this.cbUmAduana.Location = new System.Drawing.Point(160, 182);
            this.cbUmAduana.Name = "cbUmAduana";
            this.cbUmAduana.Size = new System.Drawing.Size(300, 23);
            this.cbUmAduana.TabIndex = 237;
            // 
            // lblCantidadAduana
            // 
            this.lblCantidadAduana.AutoSize = true;
            this.lblCantidadAduana.Location = new System.Drawing.Point(10, 220);
            this.lblCantidadAduana.Name = "lblCantidadAduana";
            this.lblCantidadAduana.TabIndex = 238;
            this.lblCantidadAduana.Text = "CANTIDAD ADUANA";
            // 
            // txtCantidadAduana
            // 
            this.txtCantidadAduana.Location = new System.Drawing.Point(160, 216);
            this.txtCantidadAduana.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantidadAduana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadAduana.Name = "txtCantidadAduana";
            this.txtCantidadAduana.Text = "0";
            this.txtCantidadAduana.Size = new System.Drawing.Size(100, 23);
            this.txtCantidadAduana.TabIndex = 239;
            // 
            // lblPesoKg
            // 
            this.lblPesoKg.AutoSize = true;
            this.lblPesoKg.Location = new System.Drawing.Point(10, 254);
            this.lblPesoKg.Name = "lblPesoKg";
            this.lblPesoKg.TabIndex = 240;
            this.lblPesoKg.Text = "PESO KG";
            // 
            // txtPesoKg
            // 
            this.txtPesoKg.Location = new System.Drawing.Point(160, 250);
            this.txtPesoKg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesoKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoKg.Name = "txtPesoKg";
            this.txtPesoKg.Text = "0";
            this.txtPesoKg.Size = new System.Drawing.Size(100, 23);
            this.txtPesoKg.TabIndex = 241;
            // 
            // lblDimensiones
            // 
            this.lblDimensiones.AutoSize = true;
            this.lblDimensiones.Location = new System.Drawing.Point(10, 288);
            this.lblDimensiones.Name = "lblDimensiones";
            this.lblDimensiones.TabIndex = 242;
            this.lblDimensiones.Text = "DIMENSIONES";
            // 
            // txtDimensiones
            // 
            this.txtDimensiones.Location = new System.Drawing.Point(160, 284);
            this.txtDimensiones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDimensiones.Name = "txtDimensiones";
            this.txtDimensiones.Size = new System.Drawing.Size(300, 23);
            this.txtDimensiones.TabIndex = 243;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Location = new System.Drawing.Point(10, 322);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.TabIndex = 244;
            this.lblObservaciones.Text = "OBSERVACIONES";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new System.Drawing.Point(160, 318);
            this.txtObservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(500, 60);
            this.txtObservaciones.TabIndex = 245;
            // 
            // lblAdeCodigo
            // 
            this.lblAdeCodigo.AutoSize = true;
            this.lblAdeCodigo.Location = new System.Drawing.Point(10, 394);
            this.lblAdeCodigo.Name = "lblAdeCodigo";
            this.lblAdeCodigo.TabIndex = 246;
            this.lblAdeCodigo.Text = "ADENDA CODIGO";
            // 
            // txtAdeCodigo
            // 
            this.txtAdeCodigo.Location = new System.Drawing.Point(160, 390);
            this.txtAdeCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdeCodigo.Name = "txtAdeCodigo";
            this.txtAdeCodigo.Size = new System.Drawing.Size(200, 23);
            this.txtAdeCodigo.TabIndex = 247;
            // 
            // lblAdeDescripcion
            // 
            this.lblAdeDescripcion.AutoSize = true;
            this.lblAdeDescripcion.Location = new System.Drawing.Point(10, 428);
            this.lblAdeDescripcion.Name = "lblAdeDescripcion";
            this.lblAdeDescripcion.TabIndex = 248;
            this.lblAdeDescripcion.Text = "ADENDA DESCRIPCION";
            // 
            // txtAdeDescripcion
            // 
            this.txtAdeDescripcion.Location = new System.Drawing.Point(160, 424);
            this.txtAdeDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdeDescripcion.Name = "txtAdeDescripcion";
            this.txtAdeDescripcion.Size = new System.Drawing.Size(500, 23);
            this.txtAdeDescripcion.TabIndex = 249;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // dgvcSelSucImg
            // 
            this.dgvcSelSucImg.HeaderText = "";
            this.dgvcSelSucImg.Name = "dgvcSelSucImg";
            this.dgvcSelSucImg.ReadOnly = true;
            this.dgvcSelSucImg.Width = 40;
            // 
            // dgvcSucursales
            // 
            this.dgvcSucursales.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursales.HeaderText = "SUCURSALES DEL PRECIO";
            this.dgvcSucursales.Name = "dgvcSucursales";
            this.dgvcSucursales.ReadOnly = true;
            // 
            // dgvcSelSucInt
            // 
            this.dgvcSelSucInt.HeaderText = "sel";
            this.dgvcSelSucInt.Name = "dgvcSelSucInt";
            this.dgvcSelSucInt.ReadOnly = true;
            this.dgvcSelSucInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcSelSucComiImg
            // 
            this.dgvcSelSucComiImg.HeaderText = "";
            this.dgvcSelSucComiImg.Name = "dgvcSelSucComiImg";
            this.dgvcSelSucComiImg.ReadOnly = true;
            this.dgvcSelSucComiImg.Width = 40;
            // 
            // dgvcSucursalesComi
            // 
            this.dgvcSucursalesComi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursalesComi.HeaderText = "SUCURSALES DE LA COMISION";
            this.dgvcSucursalesComi.Name = "dgvcSucursalesComi";
            this.dgvcSucursalesComi.ReadOnly = true;
            // 
            // dgvcSelSucComiInt
            // 
            this.dgvcSelSucComiInt.HeaderText = "sel";
            this.dgvcSelSucComiInt.Name = "dgvcSelSucComiInt";
            this.dgvcSelSucComiInt.ReadOnly = true;
            this.dgvcSelSucComiInt.Visible = false;
            // 
            // dgvcIdSucursalComi
            // 
            this.dgvcIdSucursalComi.HeaderText = "id";
            this.dgvcIdSucursalComi.Name = "dgvcIdSucursalComi";
            this.dgvcIdSucursalComi.ReadOnly = true;
            this.dgvcIdSucursalComi.Visible = false;
            // 
            // dgvcSelSucImgF2
            // 
            this.dgvcSelSucImgF2.HeaderText = "";
            this.dgvcSelSucImgF2.Name = "dgvcSelSucImgF2";
            this.dgvcSelSucImgF2.ReadOnly = true;
            this.dgvcSelSucImgF2.Width = 40;
            // 
            // dgvcSucursalesF2
            // 
            this.dgvcSucursalesF2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursalesF2.HeaderText = "SUCURSALES";
            this.dgvcSucursalesF2.Name = "dgvcSucursalesF2";
            this.dgvcSucursalesF2.ReadOnly = true;
            // 
            // dgvcSelSucIntF2
            // 
            this.dgvcSelSucIntF2.HeaderText = "sel";
            this.dgvcSelSucIntF2.Name = "dgvcSelSucIntF2";
            this.dgvcSelSucIntF2.ReadOnly = true;
            this.dgvcSelSucIntF2.Visible = false;
            // 
            // dgvcIdSucursalF2
            // 
            this.dgvcIdSucursalF2.HeaderText = "id";
            this.dgvcIdSucursalF2.Name = "dgvcIdSucursalF2";
            this.dgvcIdSucursalF2.ReadOnly = true;
            this.dgvcIdSucursalF2.Visible = false;
            // 
            // dgvcSelSucImgF3
            // 
            this.dgvcSelSucImgF3.HeaderText = "";
            this.dgvcSelSucImgF3.Name = "dgvcSelSucImgF3";
            this.dgvcSelSucImgF3.ReadOnly = true;
            this.dgvcSelSucImgF3.Width = 40;
            // 
            // dgvcSucursalesF3
            // 
            this.dgvcSucursalesF3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursalesF3.HeaderText = "SUCURSALES";
            this.dgvcSucursalesF3.Name = "dgvcSucursalesF3";
            this.dgvcSucursalesF3.ReadOnly = true;
            // 
            // dgvcSelSucIntF3
            // 
            this.dgvcSelSucIntF3.HeaderText = "sel";
            this.dgvcSelSucIntF3.Name = "dgvcSelSucIntF3";
            this.dgvcSelSucIntF3.ReadOnly = true;
            this.dgvcSelSucIntF3.Visible = false;
            // 
            // dgvcIdSucursalF3
            // 
            this.dgvcIdSucursalF3.HeaderText = "id";
            this.dgvcIdSucursalF3.Name = "dgvcIdSucursalF3";
            this.dgvcIdSucursalF3.ReadOnly = true;
            this.dgvcIdSucursalF3.Visible = false;
            // 
            // dgvcSelSucImgF4
            // 
            this.dgvcSelSucImgF4.HeaderText = "";
            this.dgvcSelSucImgF4.Name = "dgvcSelSucImgF4";
            this.dgvcSelSucImgF4.ReadOnly = true;
            this.dgvcSelSucImgF4.Width = 40;
            // 
            // dgvcSucursalesF4
            // 
            this.dgvcSucursalesF4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursalesF4.HeaderText = "SUCURSALES";
            this.dgvcSucursalesF4.Name = "dgvcSucursalesF4";
            this.dgvcSucursalesF4.ReadOnly = true;
            // 
            // dgvcSelSucIntF4
            // 
            this.dgvcSelSucIntF4.HeaderText = "sel";
            this.dgvcSelSucIntF4.Name = "dgvcSelSucIntF4";
            this.dgvcSelSucIntF4.ReadOnly = true;
            this.dgvcSelSucIntF4.Visible = false;
            // 
            // dgvcIdSucursalF4
            // 
            this.dgvcIdSucursalF4.HeaderText = "id";
            this.dgvcIdSucursalF4.Name = "dgvcIdSucursalF4";
            this.dgvcIdSucursalF4.ReadOnly = true;
            this.dgvcIdSucursalF4.Visible = false;
            // 
            // dgvcSelSucImgPE
            // 
            this.dgvcSelSucImgPE.HeaderText = "";
            this.dgvcSelSucImgPE.Name = "dgvcSelSucImgPE";
            this.dgvcSelSucImgPE.ReadOnly = true;
            this.dgvcSelSucImgPE.Width = 40;
            // 
            // dgvcSucursalesPE
            // 
            this.dgvcSucursalesPE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursalesPE.HeaderText = "SUCURSALES";
            this.dgvcSucursalesPE.Name = "dgvcSucursalesPE";
            this.dgvcSucursalesPE.ReadOnly = true;
            // 
            // dgvcSelSucIntPE
            // 
            this.dgvcSelSucIntPE.HeaderText = "sel";
            this.dgvcSelSucIntPE.Name = "dgvcSelSucIntPE";
            this.dgvcSelSucIntPE.ReadOnly = true;
            this.dgvcSelSucIntPE.Visible = false;
            // 
            // dgvcIdSucursalPE
            // 
            this.dgvcIdSucursalPE.HeaderText = "id";
            this.dgvcIdSucursalPE.Name = "dgvcIdSucursalPE";
            this.dgvcIdSucursalPE.ReadOnly = true;
            this.dgvcIdSucursalPE.Visible = false;
            // 
            // dgvcSelAreaImg
            // 
            this.dgvcSelAreaImg.HeaderText = "";
            this.dgvcSelAreaImg.Name = "dgvcSelAreaImg";
            this.dgvcSelAreaImg.ReadOnly = true;
            this.dgvcSelAreaImg.Width = 40;
            // 
            // dgvcAreas
            // 
            this.dgvcAreas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcAreas.HeaderText = "AREAS DE PRODUCCION";
            this.dgvcAreas.Name = "dgvcAreas";
            this.dgvcAreas.ReadOnly = true;
            // 
            // dgvcSelAreaInt
            // 
            this.dgvcSelAreaInt.HeaderText = "sel";
            this.dgvcSelAreaInt.Name = "dgvcSelAreaInt";
            this.dgvcSelAreaInt.ReadOnly = true;
            this.dgvcSelAreaInt.Visible = false;
            // 
            // dgvcIdArea
            // 
            this.dgvcIdArea.HeaderText = "id";
            this.dgvcIdArea.Name = "dgvcIdArea";
            this.dgvcIdArea.ReadOnly = true;
            this.dgvcIdArea.Visible = false;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCodigo.HeaderText = "CODIGOS DE BARRAS";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            // 
            // dgvcSeleccionImgRetencion
            // 
            this.dgvcSeleccionImgRetencion.HeaderText = "";
            this.dgvcSeleccionImgRetencion.Name = "dgvcSeleccionImgRetencion";
            this.dgvcSeleccionImgRetencion.ReadOnly = true;
            this.dgvcSeleccionImgRetencion.Width = 40;
            // 
            // dgvcRetencion
            // 
            this.dgvcRetencion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcRetencion.HeaderText = "RETENCION";
            this.dgvcRetencion.Name = "dgvcRetencion";
            this.dgvcRetencion.ReadOnly = true;
            // 
            // dgvcTasa
            // 
            this.dgvcTasa.HeaderText = "TASA";
            this.dgvcTasa.Name = "dgvcTasa";
            this.dgvcTasa.ReadOnly = true;
            this.dgvcTasa.Width = 80;
            // 
            // dgvcSeleccionIntRetencion
            // 
            this.dgvcSeleccionIntRetencion.HeaderText = "sel";
            this.dgvcSeleccionIntRetencion.Name = "dgvcSeleccionIntRetencion";
            this.dgvcSeleccionIntRetencion.ReadOnly = true;
            this.dgvcSeleccionIntRetencion.Visible = false;
            // 
            // dgvcIdRetencion
            // 
            this.dgvcIdRetencion.HeaderText = "id";
            this.dgvcIdRetencion.Name = "dgvcIdRetencion";
            this.dgvcIdRetencion.ReadOnly = true;
            this.dgvcIdRetencion.Visible = false;
            // 
            // frmEditarArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.lblArtId);
            this.Controls.Add(this.lblNombreMaster);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NUEVO ARTICULO";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarArticulos_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarArticulos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbFraccionArancelaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTipoMateria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmbalaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaterialPeligroso)).EndInit();
            this.tpCartaPorte.ResumeLayout(false);
            this.tpCartaPorte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFoto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto1)).EndInit();
            this.tpImagenes.ResumeLayout(false);
            this.tpImagenes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodigos)).EndInit();
            this.tpCodigos.ResumeLayout(false);
            this.tpCodigos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBlanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeshacerImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeshacer)).EndInit();
            this.panTouch.ResumeLayout(false);
            this.panTouch.PerformLayout();
            this.tpTouch.ResumeLayout(false);
            this.tpTouch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreasProduccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirEnEtiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFavorito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnvase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTallasyColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecetaMedica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCortesia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRequiereAutorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoPermitirDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescripcionAbierta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioAbierto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNumerosDeSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderFracciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPesado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderConExistencia)).EndInit();
            this.tpOpciones.ResumeLayout(false);
            this.tpOpciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPorciento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPorcientoEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarF2)).EndInit();
            this.tpFactores.ResumeLayout(false);
            this.tpFactores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbComisionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesComision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismaComision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).EndInit();
            this.tpSucursales.ResumeLayout(false);
            this.tpSucursales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturoM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).EndInit();
            this.gbPrecios.ResumeLayout(false);
            this.gbPrecios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarExistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveSat)).EndInit();
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNombreMaster;
        private System.Windows.Forms.Label lblArtId;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblCodigoAlterno;
        private System.Windows.Forms.TextBox txtCodigoAlterno;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblInfoAdicional;
        private System.Windows.Forms.TextBox txtImprimirInfoAdicional;
        private System.Windows.Forms.Label lblEtiquetaLibre;
        private System.Windows.Forms.TextBox txtEtiquetaLibre;
        private System.Windows.Forms.Label lblCla1;
        private System.Windows.Forms.ComboBox cbCla1;
        private System.Windows.Forms.Label lblCla2;
        private System.Windows.Forms.ComboBox cbCla2;
        private System.Windows.Forms.Label lblClaInterna;
        private System.Windows.Forms.ComboBox cbClaInterna;
        private System.Windows.Forms.Label lblMarca;
        private System.Windows.Forms.ComboBox cbMarca;
        private System.Windows.Forms.Label lblClaveSat;
        private System.Windows.Forms.TextBox txtProductoServicioClave;
        private System.Windows.Forms.TextBox txtProductoServicio;
        private System.Windows.Forms.PictureBox pbClaveSat;
        private System.Windows.Forms.Label lblUmCompra;
        private System.Windows.Forms.ComboBox cbUmCompra;
        private System.Windows.Forms.Label lblContenido;
        private System.Windows.Forms.TextBox txtContenido;
        private System.Windows.Forms.Label lblUmVenta;
        private System.Windows.Forms.ComboBox cbUmVenta;
        private System.Windows.Forms.Label lblUmVenta2;
        private System.Windows.Forms.ComboBox cbUmVenta2;
        private System.Windows.Forms.Label lblVenderPor;
        private System.Windows.Forms.ComboBox cbVenderPor;
        private System.Windows.Forms.Label lblRedondeo;
        private System.Windows.Forms.ComboBox cbTipoRedondeo;
        private System.Windows.Forms.Label lblIvas;
        private System.Windows.Forms.TextBox txtIvas;
        private System.Windows.Forms.Label lblImpuestos;
        private System.Windows.Forms.TextBox txtImpuestos;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label lblHorario;
        private System.Windows.Forms.ComboBox cbHorario;
        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.ComboBox cbAlmacenes;
        private System.Windows.Forms.Label lblUbicacion;
        private System.Windows.Forms.TextBox txtUbicacion;
        private System.Windows.Forms.Label lblMinimo;
        private System.Windows.Forms.TextBox txtMinimo;
        private System.Windows.Forms.Label lblMaximo;
        private System.Windows.Forms.TextBox txtMaximo;
        private System.Windows.Forms.PictureBox pbModificarExistencia;
        private System.Windows.Forms.Label lblModificarExistencia;
        private System.Windows.Forms.Label lblExistencia;
        private System.Windows.Forms.TextBox txtExistencia;
        private System.Windows.Forms.Label lblExistencia2;
        private System.Windows.Forms.TextBox txtExistencia2;
        private System.Windows.Forms.GroupBox gbPrecios;
        private System.Windows.Forms.Label lblMoneda;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label lblTipoCambio;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.Label lblTipoPrecio;
        private System.Windows.Forms.Label lblCostoCompra;
        private System.Windows.Forms.TextBox txtCostoCompra;
        private System.Windows.Forms.PictureBox pbCompra;
        private System.Windows.Forms.Label lblCostoCompraM1;
        private System.Windows.Forms.TextBox txtCostoCompraM1;
        private System.Windows.Forms.PictureBox pbCompraM1;
        private System.Windows.Forms.Label lblCostoUnidad;
        private System.Windows.Forms.Label lbltCostoUnidad;
        private System.Windows.Forms.Label lblCostoEntreContenido;
        private System.Windows.Forms.TextBox txtCostoUnidadM1;
        private System.Windows.Forms.Label lblMargen;
        private System.Windows.Forms.TextBox txtMargen;
        private System.Windows.Forms.Label lblFactor1;
        private System.Windows.Forms.TextBox txtFactor1;
        private System.Windows.Forms.Label lblFactor2;
        private System.Windows.Forms.TextBox txtFactor2;
        private System.Windows.Forms.PictureBox pbBuscarFactor2;
        private System.Windows.Forms.Label lblFactor3;
        private System.Windows.Forms.TextBox txtFactor3;
        private System.Windows.Forms.PictureBox pbBuscarFactor3;
        private System.Windows.Forms.Label lblFactor4;
        private System.Windows.Forms.TextBox txtFactor4;
        private System.Windows.Forms.PictureBox pbBuscarFactor4;
        private System.Windows.Forms.Label lblFactorTotal;
        private System.Windows.Forms.TextBox txtFactorTotal;
        private System.Windows.Forms.Label lblPrecioVenta;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.PictureBox pbPrecio;
        private System.Windows.Forms.Label lblPrecioVentaM1;
        private System.Windows.Forms.TextBox txtPrecioM1;
        private System.Windows.Forms.PictureBox pbPrecioM1;
        private System.Windows.Forms.Label lblSinIva;
        private System.Windows.Forms.TextBox txtPrecioSinIva;
        private System.Windows.Forms.Label lblPrecioFuturo;
        private System.Windows.Forms.TextBox txtPrecioFuturo;
        private System.Windows.Forms.PictureBox pbPrecioFuturo;
        private System.Windows.Forms.Label lblPrecioFuturoM1;
        private System.Windows.Forms.TextBox txtPrecioFuturoM1;
        private System.Windows.Forms.PictureBox pbPrecioFuturoM1;
        private System.Windows.Forms.Label lblDescuento;
        private System.Windows.Forms.TextBox txtAplicarDescuento;
        private System.Windows.Forms.TabPage tpSucursales;
        private System.Windows.Forms.PictureBox pbMismoPrecio;
        private System.Windows.Forms.Label lblMismoPrecio;
        private System.Windows.Forms.DataGridView dgvSucursales;
        private System.Windows.Forms.PictureBox pbMismaComision;
        private System.Windows.Forms.Label lblMismaComision;
        private System.Windows.Forms.DataGridView dgvSucursalesComision;
        private System.Windows.Forms.PictureBox pbComisionable;
        private System.Windows.Forms.Label lblComisionable;
        private System.Windows.Forms.Label lblTipoComision;
        private System.Windows.Forms.ComboBox cbTipoComision;
        private System.Windows.Forms.Label lblComisionVenta;
        private System.Windows.Forms.TextBox txtComisionVenta;
        private System.Windows.Forms.TabPage tpFactores;
        private System.Windows.Forms.Label lblF2;
        private System.Windows.Forms.TextBox txtF2;
        private System.Windows.Forms.PictureBox pbBuscarF2;
        private System.Windows.Forms.PictureBox pbMismoF2;
        private System.Windows.Forms.Label lblMismoF2;
        private System.Windows.Forms.DataGridView dgvSucursalesF2;
        private System.Windows.Forms.Label lblF3;
        private System.Windows.Forms.TextBox txtF3;
        private System.Windows.Forms.PictureBox pbBuscarF3;
        private System.Windows.Forms.PictureBox pbMismoF3;
        private System.Windows.Forms.Label lblMismoF3;
        private System.Windows.Forms.DataGridView dgvSucursalesF3;
        private System.Windows.Forms.Label lblF4;
        private System.Windows.Forms.TextBox txtF4;
        private System.Windows.Forms.PictureBox pbBuscarF4;
        private System.Windows.Forms.PictureBox pbMismoF4;
        private System.Windows.Forms.Label lblMismoF4;
        private System.Windows.Forms.DataGridView dgvSucursalesF4;
        private System.Windows.Forms.Label lblPorcientoEspecial;
        private System.Windows.Forms.TextBox txtPorcientoEspecial;
        private System.Windows.Forms.PictureBox pbPorcientoEspecial;
        private System.Windows.Forms.PictureBox pbMismoPorciento;
        private System.Windows.Forms.Label lblMismoPorciento;
        private System.Windows.Forms.DataGridView dgvSucursalesPE;
        private System.Windows.Forms.TabPage tpOpciones;
        private System.Windows.Forms.PictureBox pbVenderConExistencia;
        private System.Windows.Forms.Label lblVenderConExistencia;
        private System.Windows.Forms.PictureBox pbPesado;
        private System.Windows.Forms.Label lblPesado;
        private System.Windows.Forms.PictureBox pbVenderFracciones;
        private System.Windows.Forms.Label lblVenderFracciones;
        private System.Windows.Forms.PictureBox pbLotes;
        private System.Windows.Forms.Label lblLotes;
        private System.Windows.Forms.PictureBox pbNumerosDeSerie;
        private System.Windows.Forms.Label lblNumerosDeSerie;
        private System.Windows.Forms.PictureBox pbPedimentos;
        private System.Windows.Forms.Label lblPedimentos;
        private System.Windows.Forms.PictureBox pbPrecioAbierto;
        private System.Windows.Forms.Label lblPrecioAbierto;
        private System.Windows.Forms.PictureBox pbDescripcionAbierta;
        private System.Windows.Forms.Label lblDescripcionAbierta;
        private System.Windows.Forms.PictureBox pbNoPermitirDescuento;
        private System.Windows.Forms.Label lblNoPermitirDescuento;
        private System.Windows.Forms.PictureBox pbRequiereAutorizacion;
        private System.Windows.Forms.Label lblRequiereAutorizacion;
        private System.Windows.Forms.PictureBox pbCortesia;
        private System.Windows.Forms.Label lblCortesia;
        private System.Windows.Forms.PictureBox pbRecetaMedica;
        private System.Windows.Forms.Label lblRecetaMedica;
        private System.Windows.Forms.PictureBox pbTallasyColores;
        private System.Windows.Forms.Label lblTallasyColores;
        private System.Windows.Forms.PictureBox pbEnvase;
        private System.Windows.Forms.Label lblEnvase;
        private System.Windows.Forms.PictureBox pbFavorito;
        private System.Windows.Forms.Label lblFavorito;
        private System.Windows.Forms.PictureBox pbImprimirEnEtiqueta;
        private System.Windows.Forms.Label lblImprimirEnEtiqueta;
        private System.Windows.Forms.PictureBox pbVenderEnM2;
        private System.Windows.Forms.Label lblVenderEnM2;
        private System.Windows.Forms.Label lblTiempo;
        private System.Windows.Forms.TextBox txtTiempo;
        private System.Windows.Forms.Label lblTipoRecurso;
        private System.Windows.Forms.ComboBox cbTipoRecurso;
        private System.Windows.Forms.DataGridView dgvAreasProduccion;
        private System.Windows.Forms.TabPage tpTouch;
        private System.Windows.Forms.Label lblNombreCorto;
        private System.Windows.Forms.TextBox txtNombreCorto;
        private System.Windows.Forms.Panel panTouch;
        private System.Windows.Forms.Button btnTouch;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnImagen;
        private System.Windows.Forms.PictureBox pbDeshacer;
        private System.Windows.Forms.PictureBox pbDeshacerImg;
        private System.Windows.Forms.PictureBox pbMostrarNombre;
        private System.Windows.Forms.Label lblMostrarNombre;
        private System.Windows.Forms.PictureBox pbLetraBold;
        private System.Windows.Forms.Label lblLetraBold;
        private System.Windows.Forms.PictureBox pbLetraBlanca;
        private System.Windows.Forms.Label lblLetraBlanca;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabPage tpCodigos;
        private System.Windows.Forms.Button btnNuevoCodigo;
        private System.Windows.Forms.Button btnBorrarCodigo;
        private System.Windows.Forms.DataGridView dgvCodigos;
        private System.Windows.Forms.Button btnMarcarRetencion;
        private System.Windows.Forms.DataGridView dgvRetenciones;
        private System.Windows.Forms.TabPage tpImagenes;
        private System.Windows.Forms.PictureBox pbFoto1;
        private System.Windows.Forms.PictureBox pbDeleteFoto1;
        private System.Windows.Forms.PictureBox pbFoto2;
        private System.Windows.Forms.PictureBox pbDeleteFoto2;
        private System.Windows.Forms.PictureBox pbFoto3;
        private System.Windows.Forms.PictureBox pbDeleteFoto3;
        private System.Windows.Forms.PictureBox pbFoto4;
        private System.Windows.Forms.PictureBox pbDeleteFoto4;
        private System.Windows.Forms.TabPage tpCartaPorte;
        private System.Windows.Forms.Label lblMaterialPeligroso;
        private System.Windows.Forms.TextBox txtMaterialPeligrosoClave;
        private System.Windows.Forms.TextBox txtMaterialPeligroso;
        private System.Windows.Forms.PictureBox pbMaterialPeligroso;
        private System.Windows.Forms.Label lblEmbalaje;
        private System.Windows.Forms.TextBox txtEmbalajeClave;
        private System.Windows.Forms.TextBox txtEmbalaje;
        private System.Windows.Forms.PictureBox pbEmbalaje;
        private System.Windows.Forms.Label lblTipoMateria;
        private System.Windows.Forms.TextBox txtTipoMateriaClave;
        private System.Windows.Forms.TextBox txtTipoMateria;
        private System.Windows.Forms.PictureBox pbTipoMateria;
        private System.Windows.Forms.Label lblFraccionArancelaria;
        private System.Windows.Forms.TextBox txtFraccionArancelariaClave;
        private System.Windows.Forms.TextBox txtFraccionArancelaria;
        private System.Windows.Forms.PictureBox pbFraccionArancelaria;
        private System.Windows.Forms.Label lblEsMaterialPeligroso;
        private System.Windows.Forms.ComboBox cbMaterialPeligroso;
        private System.Windows.Forms.Label lblUmAduana;
        private System.Windows.Forms.ComboBox cbUmAduana;
        private System.Windows.Forms.Label lblCantidadAduana;
        private System.Windows.Forms.TextBox txtCantidadAduana;
        private System.Windows.Forms.Label lblPesoKg;
        private System.Windows.Forms.TextBox txtPesoKg;
        private System.Windows.Forms.Label lblDimensiones;
        private System.Windows.Forms.TextBox txtDimensiones;
        private System.Windows.Forms.Label lblObservaciones;
        private System.Windows.Forms.TextBox txtObservaciones;
        private System.Windows.Forms.Label lblAdeCodigo;
        private System.Windows.Forms.TextBox txtAdeCodigo;
        private System.Windows.Forms.Label lblAdeDescripcion;
        private System.Windows.Forms.TextBox txtAdeDescripcion;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucComiImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalesComi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucComiInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalComi;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImgF2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalesF2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucIntF2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalF2;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImgF3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalesF3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucIntF3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalF3;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImgF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalesF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucIntF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalF4;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImgPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalesPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucIntPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalPE;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelAreaImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAreas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelAreaInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImgRetencion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRetencion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTasa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionIntRetencion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdRetencion;
    }
}
