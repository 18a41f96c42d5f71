namespace Versatil
{
    public partial class frmAmbienteVentas : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
        groupBox1 = new System.Windows.Forms.GroupBox();
        tabControl1 = new System.Windows.Forms.TabControl();
        tpVentas = new System.Windows.Forms.TabPage();
        flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
        panel4 = new System.Windows.Forms.Panel();
        txtBasePanelA = new System.Windows.Forms.TextBox();
        label137 = new System.Windows.Forms.Label();
        label139 = new System.Windows.Forms.Label();
        pbCargarTotalAlCobrar = new System.Windows.Forms.PictureBox();
        label138 = new System.Windows.Forms.Label();
        pbMostrarSaldoCreditoCte = new System.Windows.Forms.PictureBox();
        pbPedirAperturaCajon = new System.Windows.Forms.PictureBox();
        label136 = new System.Windows.Forms.Label();
        label132 = new System.Windows.Forms.Label();
        pbBasContinua = new System.Windows.Forms.PictureBox();
        label133 = new System.Windows.Forms.Label();
        pbBasManual = new System.Windows.Forms.PictureBox();
        label134 = new System.Windows.Forms.Label();
        pbBasMostrarSiempre = new System.Windows.Forms.PictureBox();
        label135 = new System.Windows.Forms.Label();
        pbArticuloPaquetes = new System.Windows.Forms.PictureBox();
        label131 = new System.Windows.Forms.Label();
        label128 = new System.Windows.Forms.Label();
        pbMostrarColumnaDescuento = new System.Windows.Forms.PictureBox();
        pbPreciosMayoreo = new System.Windows.Forms.PictureBox();
        label127 = new System.Windows.Forms.Label();
        label118 = new System.Windows.Forms.Label();
        pbSumarServicioAVenta = new System.Windows.Forms.PictureBox();
        pbApagarTeclaMenos = new System.Windows.Forms.PictureBox();
        label103 = new System.Windows.Forms.Label();
        pbApagarTeclaMas = new System.Windows.Forms.PictureBox();
        label37 = new System.Windows.Forms.Label();
        label117 = new System.Windows.Forms.Label();
        pbBloquearAlerta = new System.Windows.Forms.PictureBox();
        label110 = new System.Windows.Forms.Label();
        pbEliminarCeroInicialEnCodigo = new System.Windows.Forms.PictureBox();
        label107 = new System.Windows.Forms.Label();
        label106 = new System.Windows.Forms.Label();
        label105 = new System.Windows.Forms.Label();
        pbActivarTallasyColores = new System.Windows.Forms.PictureBox();
        label104 = new System.Windows.Forms.Label();
        pbRestarConMenos = new System.Windows.Forms.PictureBox();
        label98 = new System.Windows.Forms.Label();
        pbBorrarConMenos = new System.Windows.Forms.PictureBox();
        label99 = new System.Windows.Forms.Label();
        label100 = new System.Windows.Forms.Label();
        pbValidarFechaCorteZ = new System.Windows.Forms.PictureBox();
        label97 = new System.Windows.Forms.Label();
        pbActivarRecetaMedica = new System.Windows.Forms.PictureBox();
        label5 = new System.Windows.Forms.Label();
        pbActivarLotes = new System.Windows.Forms.PictureBox();
        label90 = new System.Windows.Forms.Label();
        pbCteHabilitarNombre = new System.Windows.Forms.PictureBox();
        label83 = new System.Windows.Forms.Label();
        pbCteHabilitarNumero = new System.Windows.Forms.PictureBox();
        label82 = new System.Windows.Forms.Label();
        pbRadIniciarImagenes = new System.Windows.Forms.PictureBox();
        label77 = new System.Windows.Forms.Label();
        pbMostrarListPaqTeclaMas = new System.Windows.Forms.PictureBox();
        pbPedirAperturaCaja = new System.Windows.Forms.PictureBox();
        label78 = new System.Windows.Forms.Label();
        label13 = new System.Windows.Forms.Label();
        label66 = new System.Windows.Forms.Label();
        pbRadIniciarVendedor = new System.Windows.Forms.PictureBox();
        label18 = new System.Windows.Forms.Label();
        cbAbonarAcuentaOrden = new System.Windows.Forms.ComboBox();
        label79 = new System.Windows.Forms.Label();
        pbRadIniciarComentarios = new System.Windows.Forms.PictureBox();
        label59 = new System.Windows.Forms.Label();
        label80 = new System.Windows.Forms.Label();
        pbCPPedirReferencia = new System.Windows.Forms.PictureBox();
        label64 = new System.Windows.Forms.Label();
        label22 = new System.Windows.Forms.Label();
        label19 = new System.Windows.Forms.Label();
        txtPrecioBoleto = new System.Windows.Forms.TextBox();
        pbCteCargarPrecio = new System.Windows.Forms.PictureBox();
        label55 = new System.Windows.Forms.Label();
        pbSumarConMas = new System.Windows.Forms.PictureBox();
        label36 = new System.Windows.Forms.Label();
        label32 = new System.Windows.Forms.Label();
        txtPrecioCredencial = new System.Windows.Forms.TextBox();
        label65 = new System.Windows.Forms.Label();
        pbValidarExistencia = new System.Windows.Forms.PictureBox();
        label35 = new System.Windows.Forms.Label();
        label7 = new System.Windows.Forms.Label();
        pbMostrarRecibosConEnter = new System.Windows.Forms.PictureBox();
        label34 = new System.Windows.Forms.Label();
        label53 = new System.Windows.Forms.Label();
        label27 = new System.Windows.Forms.Label();
        pbCobrarCteCredencial = new System.Windows.Forms.PictureBox();
        pbMostrarExistencia = new System.Windows.Forms.PictureBox();
        pbConcentrarArticulos = new System.Windows.Forms.PictureBox();
        label31 = new System.Windows.Forms.Label();
        label46 = new System.Windows.Forms.Label();
        cbMoneda = new System.Windows.Forms.ComboBox();
        label62 = new System.Windows.Forms.Label();
        label24 = new System.Windows.Forms.Label();
        pbValidarVentaIvaCero = new System.Windows.Forms.PictureBox();
        pbBloquearConLogin = new System.Windows.Forms.PictureBox();
        pbPedirPrecioSiEsAbierto = new System.Windows.Forms.PictureBox();
        pbActivarPromociones = new System.Windows.Forms.PictureBox();
        label20 = new System.Windows.Forms.Label();
        label21 = new System.Windows.Forms.Label();
        label28 = new System.Windows.Forms.Label();
        pbPedirCantidadAlBuscar = new System.Windows.Forms.PictureBox();
        pbClonarConMas = new System.Windows.Forms.PictureBox();
        label26 = new System.Windows.Forms.Label();
        label23 = new System.Windows.Forms.Label();
        tpRecibos = new System.Windows.Forms.TabPage();
        flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        panel1 = new System.Windows.Forms.Panel();
        label109 = new System.Windows.Forms.Label();
        pbImprimirDescImporte = new System.Windows.Forms.PictureBox();
        label108 = new System.Windows.Forms.Label();
        pbImprimirVendedor = new System.Windows.Forms.PictureBox();
        label102 = new System.Windows.Forms.Label();
        pbImprimirPuntosGanados = new System.Windows.Forms.PictureBox();
        label101 = new System.Windows.Forms.Label();
        pbImprimirImporteAhorrado = new System.Windows.Forms.PictureBox();
        pbImpFormaPagoRegistradora = new System.Windows.Forms.PictureBox();
        label91 = new System.Windows.Forms.Label();
        pbImprimirTodasFormasPago = new System.Windows.Forms.PictureBox();
        label17 = new System.Windows.Forms.Label();
        label61 = new System.Windows.Forms.Label();
        pbImprimirCodigoDeArticulo = new System.Windows.Forms.PictureBox();
        label60 = new System.Windows.Forms.Label();
        pbImprimirCuentaTemporal = new System.Windows.Forms.PictureBox();
        pbMostrarMenuImprimir = new System.Windows.Forms.PictureBox();
        label54 = new System.Windows.Forms.Label();
        pbImprimirTamanioCarta = new System.Windows.Forms.PictureBox();
        label4 = new System.Windows.Forms.Label();
        label30 = new System.Windows.Forms.Label();
        pbImprimirInfoWeb = new System.Windows.Forms.PictureBox();
        label29 = new System.Windows.Forms.Label();
        label160 = new System.Windows.Forms.Label();
        pbImprimirAreasProduccion = new System.Windows.Forms.PictureBox();
        pbImprimirCteDir = new System.Windows.Forms.PictureBox();
        pbImprimirMarcaDeArticulo = new System.Windows.Forms.PictureBox();
        label6 = new System.Windows.Forms.Label();
        pbImprimirImpuestos = new System.Windows.Forms.PictureBox();
        label11 = new System.Windows.Forms.Label();
        pbDesglosarTotales = new System.Windows.Forms.PictureBox();
        label12 = new System.Windows.Forms.Label();
        cbTipoDocumento = new System.Windows.Forms.ComboBox();
        label14 = new System.Windows.Forms.Label();
        pbConIva = new System.Windows.Forms.PictureBox();
        label16 = new System.Windows.Forms.Label();
        pbDesglosarIva = new System.Windows.Forms.PictureBox();
        label15 = new System.Windows.Forms.Label();
        pbImprimirCliente = new System.Windows.Forms.PictureBox();
        cbFormatoRecibo = new System.Windows.Forms.ComboBox();
        label2 = new System.Windows.Forms.Label();
        label1 = new System.Windows.Forms.Label();
        tpMenus = new System.Windows.Forms.TabPage();
        pbMostrarCla1 = new System.Windows.Forms.PictureBox();
        lblMostrarCla1 = new System.Windows.Forms.Label();
        label130 = new System.Windows.Forms.Label();
        pbMostrarCla2 = new System.Windows.Forms.PictureBox();
        label93 = new System.Windows.Forms.Label();
        cbTouchFlowB = new System.Windows.Forms.ComboBox();
        lblMostrarCla2 = new System.Windows.Forms.Label();
        pbMostrarReembolsoRecibo = new System.Windows.Forms.PictureBox();
        label129 = new System.Windows.Forms.Label();
        label89 = new System.Windows.Forms.Label();
        cbTouchFlowA = new System.Windows.Forms.ComboBox();
        pbMostrarPagosANominas = new System.Windows.Forms.PictureBox();
        lblMostrarPagosANominas = new System.Windows.Forms.Label();
        pbMostrarPagosAServicios = new System.Windows.Forms.PictureBox();
        lblMostrarPagosAServicios = new System.Windows.Forms.Label();
        pbMostrarPagosAProveedores = new System.Windows.Forms.PictureBox();
        label88 = new System.Windows.Forms.Label();
        pbMostrarValesAEmpleados = new System.Windows.Forms.PictureBox();
        label87 = new System.Windows.Forms.Label();
        pbMostrarRetirosABoveda = new System.Windows.Forms.PictureBox();
        label86 = new System.Windows.Forms.Label();
        pbMostrarEntradasDeDinero = new System.Windows.Forms.PictureBox();
        label85 = new System.Windows.Forms.Label();
        pbMostrarRetirosDeDinero = new System.Windows.Forms.PictureBox();
        label63 = new System.Windows.Forms.Label();
        label84 = new System.Windows.Forms.Label();
        label76 = new System.Windows.Forms.Label();
        pbMostrarVcCreditoPendiente = new System.Windows.Forms.PictureBox();
        label75 = new System.Windows.Forms.Label();
        pbMostrarVcRetencion = new System.Windows.Forms.PictureBox();
        label74 = new System.Windows.Forms.Label();
        pbMostrarVcFacturar = new System.Windows.Forms.PictureBox();
        label73 = new System.Windows.Forms.Label();
        pbMostrarVcSaldoFavor = new System.Windows.Forms.PictureBox();
        pbMostrarVcPagoExacto = new System.Windows.Forms.PictureBox();
        label67 = new System.Windows.Forms.Label();
        label68 = new System.Windows.Forms.Label();
        pbMostrarVcFormasDePago = new System.Windows.Forms.PictureBox();
        label69 = new System.Windows.Forms.Label();
        pbMostrarVcCredito = new System.Windows.Forms.PictureBox();
        label70 = new System.Windows.Forms.Label();
        label71 = new System.Windows.Forms.Label();
        pbMostrarVcADomicilio = new System.Windows.Forms.PictureBox();
        pbMostrarVcApartado = new System.Windows.Forms.PictureBox();
        label72 = new System.Windows.Forms.Label();
        pbMostrarReembolsoLibre = new System.Windows.Forms.PictureBox();
        label49 = new System.Windows.Forms.Label();
        label48 = new System.Windows.Forms.Label();
        pbMostrarSoloCancelar = new System.Windows.Forms.PictureBox();
        label47 = new System.Windows.Forms.Label();
        pbMostrarCancelarMI = new System.Windows.Forms.PictureBox();
        label52 = new System.Windows.Forms.Label();
        label51 = new System.Windows.Forms.Label();
        pbSumarAalmacenEspecial = new System.Windows.Forms.PictureBox();
        pbMostrarSaldoaFavor = new System.Windows.Forms.PictureBox();
        label50 = new System.Windows.Forms.Label();
        tpImpresion = new System.Windows.Forms.TabPage();
        pbImprimirPrecuenta = new System.Windows.Forms.PictureBox();
        label92 = new System.Windows.Forms.Label();
        pbPreguntarPrecuenta = new System.Windows.Forms.PictureBox();
        label94 = new System.Windows.Forms.Label();
        pbNoImprimirPrecuenta = new System.Windows.Forms.PictureBox();
        label95 = new System.Windows.Forms.Label();
        label96 = new System.Windows.Forms.Label();
        pbImprimirRec = new System.Windows.Forms.PictureBox();
        pbImprimirRet = new System.Windows.Forms.PictureBox();
        label42 = new System.Windows.Forms.Label();
        label43 = new System.Windows.Forms.Label();
        pbNoImprimirRet = new System.Windows.Forms.PictureBox();
        label10 = new System.Windows.Forms.Label();
        label44 = new System.Windows.Forms.Label();
        pbImprimirFactRecVenta = new System.Windows.Forms.PictureBox();
        label58 = new System.Windows.Forms.Label();
        pbPreguntarRec = new System.Windows.Forms.PictureBox();
        pbPreguntarRet = new System.Windows.Forms.PictureBox();
        label81 = new System.Windows.Forms.Label();
        pbPreguntarFact = new System.Windows.Forms.PictureBox();
        label9 = new System.Windows.Forms.Label();
        label45 = new System.Windows.Forms.Label();
        pbNoImprimirRec = new System.Windows.Forms.PictureBox();
        label57 = new System.Windows.Forms.Label();
        label8 = new System.Windows.Forms.Label();
        pbImprimirAbo = new System.Windows.Forms.PictureBox();
        label3 = new System.Windows.Forms.Label();
        pbNoImprimirFact = new System.Windows.Forms.PictureBox();
        label41 = new System.Windows.Forms.Label();
        label38 = new System.Windows.Forms.Label();
        pbPreguntarAbo = new System.Windows.Forms.PictureBox();
        label56 = new System.Windows.Forms.Label();
        pbImprimirFact = new System.Windows.Forms.PictureBox();
        label39 = new System.Windows.Forms.Label();
        label40 = new System.Windows.Forms.Label();
        pbNoImprimirAbo = new System.Windows.Forms.PictureBox();
        label33 = new System.Windows.Forms.Label();
        tpPagare = new System.Windows.Forms.TabPage();
        txtPagare = new System.Windows.Forms.TextBox();
        groupBox3 = new System.Windows.Forms.GroupBox();
        textBox1 = new System.Windows.Forms.TextBox();
        txtPagareTotal = new System.Windows.Forms.TextBox();
        lblNombreMaster = new System.Windows.Forms.Label();
        txtPagareReceptor = new System.Windows.Forms.TextBox();
        txtPagareEmisor = new System.Windows.Forms.TextBox();
        txtPagareFechaEmision = new System.Windows.Forms.TextBox();
        txtPagareFechaCobro = new System.Windows.Forms.TextBox();
        tpTerminal = new System.Windows.Forms.TabPage();
        txtServicioLibre = new System.Windows.Forms.TextBox();
        label119 = new System.Windows.Forms.Label();
        panel5 = new System.Windows.Forms.Panel();
        pictureBox4 = new System.Windows.Forms.PictureBox();
        btnBajarFolios = new System.Windows.Forms.Button();
        pbHabilitarFolios = new System.Windows.Forms.PictureBox();
        label126 = new System.Windows.Forms.Label();
        txtFolEnvases = new System.Windows.Forms.TextBox();
        label125 = new System.Windows.Forms.Label();
        txtFolValesEmpleado = new System.Windows.Forms.TextBox();
        label124 = new System.Windows.Forms.Label();
        txtFolPagosProv = new System.Windows.Forms.TextBox();
        label123 = new System.Windows.Forms.Label();
        txtFolRetirosBoveda = new System.Windows.Forms.TextBox();
        label122 = new System.Windows.Forms.Label();
        txtFolRetirosCaja = new System.Windows.Forms.TextBox();
        label121 = new System.Windows.Forms.Label();
        txtFolEntradasCaja = new System.Windows.Forms.TextBox();
        label120 = new System.Windows.Forms.Label();
        txtFolCortex = new System.Windows.Forms.TextBox();
        label116 = new System.Windows.Forms.Label();
        txtFolCortez = new System.Windows.Forms.TextBox();
        label115 = new System.Windows.Forms.Label();
        txtFolRecibosDev = new System.Windows.Forms.TextBox();
        label114 = new System.Windows.Forms.Label();
        txtFolRecibosCancel = new System.Windows.Forms.TextBox();
        label113 = new System.Windows.Forms.Label();
        label111 = new System.Windows.Forms.Label();
        txtFolRecibos = new System.Windows.Forms.TextBox();
        label112 = new System.Windows.Forms.Label();
        groupBox2 = new System.Windows.Forms.GroupBox();
        cbSucursales = new System.Windows.Forms.ComboBox();
        label25 = new System.Windows.Forms.Label();
        panel3 = new System.Windows.Forms.Panel();
        pictureBox1 = new System.Windows.Forms.PictureBox();
        btnGuardar = new System.Windows.Forms.Button();
        label140 = new System.Windows.Forms.Label();
        pbPedirClienteAlCobrar = new System.Windows.Forms.PictureBox();
        groupBox1.SuspendLayout();
        tabControl1.SuspendLayout();
        tpVentas.SuspendLayout();
        flowLayoutPanel2.SuspendLayout();
        panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pbCargarTotalAlCobrar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarSaldoCreditoCte).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPedirAperturaCajon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbBasContinua).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbBasManual).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbBasMostrarSiempre).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbArticuloPaquetes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarColumnaDescuento).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPreciosMayoreo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbSumarServicioAVenta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbApagarTeclaMenos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbApagarTeclaMas).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbBloquearAlerta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbEliminarCeroInicialEnCodigo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbActivarTallasyColores).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbRestarConMenos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbBorrarConMenos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbValidarFechaCorteZ).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbActivarRecetaMedica).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbActivarLotes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbCteHabilitarNombre).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbCteHabilitarNumero).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbRadIniciarImagenes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarListPaqTeclaMas).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPedirAperturaCaja).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbRadIniciarVendedor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbRadIniciarComentarios).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbCPPedirReferencia).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbCteCargarPrecio).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbSumarConMas).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbValidarExistencia).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarRecibosConEnter).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbCobrarCteCredencial).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarExistencia).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbConcentrarArticulos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbValidarVentaIvaCero).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbBloquearConLogin).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPedirPrecioSiEsAbierto).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbActivarPromociones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPedirCantidadAlBuscar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbClonarConMas).BeginInit();
        tpRecibos.SuspendLayout();
        flowLayoutPanel1.SuspendLayout();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pbImprimirDescImporte).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirVendedor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirPuntosGanados).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirImporteAhorrado).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImpFormaPagoRegistradora).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirTodasFormasPago).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirCodigoDeArticulo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirCuentaTemporal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarMenuImprimir).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirTamanioCarta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirInfoWeb).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirAreasProduccion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirCteDir).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirMarcaDeArticulo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirImpuestos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbDesglosarTotales).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbConIva).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbDesglosarIva).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirCliente).BeginInit();
        tpMenus.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pbMostrarCla1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarCla2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarReembolsoRecibo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarPagosANominas).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarPagosAServicios).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarPagosAProveedores).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarValesAEmpleados).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarRetirosABoveda).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarEntradasDeDinero).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarRetirosDeDinero).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcCreditoPendiente).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcRetencion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcFacturar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcSaldoFavor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcPagoExacto).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcFormasDePago).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcCredito).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcADomicilio).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarVcApartado).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarReembolsoLibre).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarSoloCancelar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarCancelarMI).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbSumarAalmacenEspecial).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbMostrarSaldoaFavor).BeginInit();
        tpImpresion.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pbImprimirPrecuenta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPreguntarPrecuenta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbNoImprimirPrecuenta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirRec).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirRet).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbNoImprimirRet).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirFactRecVenta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPreguntarRec).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPreguntarRet).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPreguntarFact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbNoImprimirRec).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirAbo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbNoImprimirFact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPreguntarAbo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbImprimirFact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbNoImprimirAbo).BeginInit();
        tpPagare.SuspendLayout();
        groupBox3.SuspendLayout();
        tpTerminal.SuspendLayout();
        panel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbHabilitarFolios).BeginInit();
        groupBox2.SuspendLayout();
        panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPedirClienteAlCobrar).BeginInit();
        SuspendLayout();
        // 
        // groupBox1
        // 
        groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        groupBox1.Controls.Add(tabControl1);
        groupBox1.Location = new System.Drawing.Point(12, 141);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(960, 508);
        groupBox1.TabIndex = 5;
        groupBox1.TabStop = false;
        // 
        // tabControl1
        // 
        tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
        tabControl1.Controls.Add(tpVentas);
        tabControl1.Controls.Add(tpRecibos);
        tabControl1.Controls.Add(tpMenus);
        tabControl1.Controls.Add(tpImpresion);
        tabControl1.Controls.Add(tpPagare);
        tabControl1.Controls.Add(tpTerminal);
        tabControl1.Location = new System.Drawing.Point(6, 19);
        tabControl1.Name = "tabControl1";
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new System.Drawing.Size(948, 483);
        tabControl1.TabIndex = 344;
        // 
        // tpVentas
        // 
        tpVentas.Controls.Add(flowLayoutPanel2);
        tpVentas.Location = new System.Drawing.Point(4, 25);
        tpVentas.Name = "tpVentas";
        tpVentas.Padding = new System.Windows.Forms.Padding(3);
        tpVentas.Size = new System.Drawing.Size(940, 454);
        tpVentas.TabIndex = 0;
        tpVentas.Text = "VENTAS";
        tpVentas.UseVisualStyleBackColor = true;
        // 
        // flowLayoutPanel2
        // 
        flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        flowLayoutPanel2.AutoScroll = true;
        flowLayoutPanel2.Controls.Add(panel4);
        flowLayoutPanel2.Location = new System.Drawing.Point(6, 6);
        flowLayoutPanel2.Name = "flowLayoutPanel2";
        flowLayoutPanel2.Size = new System.Drawing.Size(928, 442);
        flowLayoutPanel2.TabIndex = 0;
        // 
        // panel4
        // 
        panel4.Controls.Add(label140);
        panel4.Controls.Add(pbPedirClienteAlCobrar);
        panel4.Controls.Add(txtBasePanelA);
        panel4.Controls.Add(label137);
        panel4.Controls.Add(label139);
        panel4.Controls.Add(pbCargarTotalAlCobrar);
        panel4.Controls.Add(label138);
        panel4.Controls.Add(pbMostrarSaldoCreditoCte);
        panel4.Controls.Add(pbPedirAperturaCajon);
        panel4.Controls.Add(label136);
        panel4.Controls.Add(label132);
        panel4.Controls.Add(pbBasContinua);
        panel4.Controls.Add(label133);
        panel4.Controls.Add(pbBasManual);
        panel4.Controls.Add(label134);
        panel4.Controls.Add(pbBasMostrarSiempre);
        panel4.Controls.Add(label135);
        panel4.Controls.Add(pbArticuloPaquetes);
        panel4.Controls.Add(label131);
        panel4.Controls.Add(label128);
        panel4.Controls.Add(pbMostrarColumnaDescuento);
        panel4.Controls.Add(pbPreciosMayoreo);
        panel4.Controls.Add(label127);
        panel4.Controls.Add(label118);
        panel4.Controls.Add(pbSumarServicioAVenta);
        panel4.Controls.Add(pbApagarTeclaMenos);
        panel4.Controls.Add(label103);
        panel4.Controls.Add(pbApagarTeclaMas);
        panel4.Controls.Add(label37);
        panel4.Controls.Add(label117);
        panel4.Controls.Add(pbBloquearAlerta);
        panel4.Controls.Add(label110);
        panel4.Controls.Add(pbEliminarCeroInicialEnCodigo);
        panel4.Controls.Add(label107);
        panel4.Controls.Add(label106);
        panel4.Controls.Add(label105);
        panel4.Controls.Add(pbActivarTallasyColores);
        panel4.Controls.Add(label104);
        panel4.Controls.Add(pbRestarConMenos);
        panel4.Controls.Add(label98);
        panel4.Controls.Add(pbBorrarConMenos);
        panel4.Controls.Add(label99);
        panel4.Controls.Add(label100);
        panel4.Controls.Add(pbValidarFechaCorteZ);
        panel4.Controls.Add(label97);
        panel4.Controls.Add(pbActivarRecetaMedica);
        panel4.Controls.Add(label5);
        panel4.Controls.Add(pbActivarLotes);
        panel4.Controls.Add(label90);
        panel4.Controls.Add(pbCteHabilitarNombre);
        panel4.Controls.Add(label83);
        panel4.Controls.Add(pbCteHabilitarNumero);
        panel4.Controls.Add(label82);
        panel4.Controls.Add(pbRadIniciarImagenes);
        panel4.Controls.Add(label77);
        panel4.Controls.Add(pbMostrarListPaqTeclaMas);
        panel4.Controls.Add(pbPedirAperturaCaja);
        panel4.Controls.Add(label78);
        panel4.Controls.Add(label13);
        panel4.Controls.Add(label66);
        panel4.Controls.Add(pbRadIniciarVendedor);
        panel4.Controls.Add(label18);
        panel4.Controls.Add(cbAbonarAcuentaOrden);
        panel4.Controls.Add(label79);
        panel4.Controls.Add(pbRadIniciarComentarios);
        panel4.Controls.Add(label59);
        panel4.Controls.Add(label80);
        panel4.Controls.Add(pbCPPedirReferencia);
        panel4.Controls.Add(label64);
        panel4.Controls.Add(label22);
        panel4.Controls.Add(label19);
        panel4.Controls.Add(txtPrecioBoleto);
        panel4.Controls.Add(pbCteCargarPrecio);
        panel4.Controls.Add(label55);
        panel4.Controls.Add(pbSumarConMas);
        panel4.Controls.Add(label36);
        panel4.Controls.Add(label32);
        panel4.Controls.Add(txtPrecioCredencial);
        panel4.Controls.Add(label65);
        panel4.Controls.Add(pbValidarExistencia);
        panel4.Controls.Add(label35);
        panel4.Controls.Add(label7);
        panel4.Controls.Add(pbMostrarRecibosConEnter);
        panel4.Controls.Add(label34);
        panel4.Controls.Add(label53);
        panel4.Controls.Add(label27);
        panel4.Controls.Add(pbCobrarCteCredencial);
        panel4.Controls.Add(pbMostrarExistencia);
        panel4.Controls.Add(pbConcentrarArticulos);
        panel4.Controls.Add(label31);
        panel4.Controls.Add(label46);
        panel4.Controls.Add(cbMoneda);
        panel4.Controls.Add(label62);
        panel4.Controls.Add(label24);
        panel4.Controls.Add(pbValidarVentaIvaCero);
        panel4.Controls.Add(pbBloquearConLogin);
        panel4.Controls.Add(pbPedirPrecioSiEsAbierto);
        panel4.Controls.Add(pbActivarPromociones);
        panel4.Controls.Add(label20);
        panel4.Controls.Add(label21);
        panel4.Controls.Add(label28);
        panel4.Controls.Add(pbPedirCantidadAlBuscar);
        panel4.Controls.Add(pbClonarConMas);
        panel4.Controls.Add(label26);
        panel4.Controls.Add(label23);
        panel4.Location = new System.Drawing.Point(3, 3);
        panel4.Name = "panel4";
        panel4.Size = new System.Drawing.Size(900, 1000);
        panel4.TabIndex = 0;
        // 
        // txtBasePanelA
        // 
        txtBasePanelA.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtBasePanelA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        txtBasePanelA.Location = new System.Drawing.Point(411, 403);
        txtBasePanelA.Name = "txtBasePanelA";
        txtBasePanelA.Size = new System.Drawing.Size(100, 25);
        txtBasePanelA.TabIndex = 1037;
        // 
        // label137
        // 
        label137.AutoSize = true;
        label137.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label137.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label137.Location = new System.Drawing.Point(411, 387);
        label137.Name = "label137";
        label137.Size = new System.Drawing.Size(116, 13);
        label137.TabIndex = 1036;
        label137.Text = "BASE TOUCH PANEL A";
        // 
        // label139
        // 
        label139.AutoSize = true;
        label139.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label139.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label139.Location = new System.Drawing.Point(60, 424);
        label139.Name = "label139";
        label139.Size = new System.Drawing.Size(167, 17);
        label139.TabIndex = 1050;
        label139.Text = "CARGAR TOTAL AL COBRAR";
        // 
        // pbCargarTotalAlCobrar
        // 
        pbCargarTotalAlCobrar.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbCargarTotalAlCobrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbCargarTotalAlCobrar.Cursor = System.Windows.Forms.Cursors.Hand;
        pbCargarTotalAlCobrar.ErrorImage = null;
        pbCargarTotalAlCobrar.InitialImage = null;
        pbCargarTotalAlCobrar.Location = new System.Drawing.Point(22, 416);
        pbCargarTotalAlCobrar.Name = "pbCargarTotalAlCobrar";
        pbCargarTotalAlCobrar.Size = new System.Drawing.Size(32, 32);
        pbCargarTotalAlCobrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbCargarTotalAlCobrar.TabIndex = 1049;
        pbCargarTotalAlCobrar.TabStop = false;
        pbCargarTotalAlCobrar.Click += pbCargarTotalAlCobrar_Click;
        // 
        // label138
        // 
        label138.AutoSize = true;
        label138.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label138.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label138.Location = new System.Drawing.Point(449, 798);
        label138.Name = "label138";
        label138.Size = new System.Drawing.Size(245, 17);
        label138.TabIndex = 1048;
        label138.Text = "MOSTRAR SALDO CREDITO DEL CLIENTE";
        // 
        // pbMostrarSaldoCreditoCte
        // 
        pbMostrarSaldoCreditoCte.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbMostrarSaldoCreditoCte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbMostrarSaldoCreditoCte.Cursor = System.Windows.Forms.Cursors.Hand;
        pbMostrarSaldoCreditoCte.ErrorImage = null;
        pbMostrarSaldoCreditoCte.InitialImage = null;
        pbMostrarSaldoCreditoCte.Location = new System.Drawing.Point(411, 790);
        pbMostrarSaldoCreditoCte.Name = "pbMostrarSaldoCreditoCte";
        pbMostrarSaldoCreditoCte.Size = new System.Drawing.Size(32, 32);
        pbMostrarSaldoCreditoCte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbMostrarSaldoCreditoCte.TabIndex = 1047;
        pbMostrarSaldoCreditoCte.TabStop = false;
        pbMostrarSaldoCreditoCte.Click += pbMostrarSaldoCreditoCte_Click;
        // 
        // pbPedirAperturaCajon
        // 
        pbPedirAperturaCajon.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbPedirAperturaCajon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbPedirAperturaCajon.Cursor = System.Windows.Forms.Cursors.Hand;
        pbPedirAperturaCajon.ErrorImage = null;
        pbPedirAperturaCajon.InitialImage = null;
        pbPedirAperturaCajon.Location = new System.Drawing.Point(22, 74);
        pbPedirAperturaCajon.Name = "pbPedirAperturaCajon";
        pbPedirAperturaCajon.Size = new System.Drawing.Size(32, 32);
        pbPedirAperturaCajon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbPedirAperturaCajon.TabIndex = 1045;
        pbPedirAperturaCajon.TabStop = false;
        pbPedirAperturaCajon.Click += pbPedirAperturaCajon_Click;
        // 
        // label136
        // 
        label136.AutoSize = true;
        label136.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label136.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label136.Location = new System.Drawing.Point(60, 82);
        label136.Name = "label136";
        label136.Size = new System.Drawing.Size(226, 17);
        label136.TabIndex = 1046;
        label136.Text = "PEDIR MOTIVO APERTURA DE CAJON";
        // 
        // label132
        // 
        label132.AutoSize = true;
        label132.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label132.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label132.Location = new System.Drawing.Point(22, 770);
        label132.Name = "label132";
        label132.Size = new System.Drawing.Size(64, 17);
        label132.TabIndex = 1044;
        label132.Text = "BASCULA";
        // 
        // pbBasContinua
        // 
        pbBasContinua.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbBasContinua.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbBasContinua.Cursor = System.Windows.Forms.Cursors.Hand;
        pbBasContinua.ErrorImage = null;
        pbBasContinua.InitialImage = null;
        pbBasContinua.Location = new System.Drawing.Point(22, 866);
        pbBasContinua.Name = "pbBasContinua";
        pbBasContinua.Size = new System.Drawing.Size(32, 32);
        pbBasContinua.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbBasContinua.TabIndex = 1042;
        pbBasContinua.TabStop = false;
        pbBasContinua.Click += pbBasContinua_Click;
        // 
        // label133
        // 
        label133.AutoSize = true;
        label133.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label133.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label133.Location = new System.Drawing.Point(60, 874);
        label133.Name = "label133";
        label133.Size = new System.Drawing.Size(163, 17);
        label133.TabIndex = 1043;
        label133.Text = "MODO LECTURA BASCULA";
        // 
        // pbBasManual
        // 
        pbBasManual.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbBasManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbBasManual.Cursor = System.Windows.Forms.Cursors.Hand;
        pbBasManual.ErrorImage = null;
        pbBasManual.InitialImage = null;
        pbBasManual.Location = new System.Drawing.Point(22, 828);
        pbBasManual.Name = "pbBasManual";
        pbBasManual.Size = new System.Drawing.Size(32, 32);
        pbBasManual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbBasManual.TabIndex = 1040;
        pbBasManual.TabStop = false;
        pbBasManual.Click += pbBasManual_Click;
        // 
        // label134
        // 
        label134.AutoSize = true;
        label134.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label134.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label134.Location = new System.Drawing.Point(60, 836);
        label134.Name = "label134";
        label134.Size = new System.Drawing.Size(106, 17);
        label134.TabIndex = 1041;
        label134.Text = "MODO MANUAL";
        // 
        // pbBasMostrarSiempre
        // 
        pbBasMostrarSiempre.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbBasMostrarSiempre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbBasMostrarSiempre.Cursor = System.Windows.Forms.Cursors.Hand;
        pbBasMostrarSiempre.ErrorImage = null;
        pbBasMostrarSiempre.InitialImage = null;
        pbBasMostrarSiempre.Location = new System.Drawing.Point(22, 790);
        pbBasMostrarSiempre.Name = "pbBasMostrarSiempre";
        pbBasMostrarSiempre.Size = new System.Drawing.Size(32, 32);
        pbBasMostrarSiempre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbBasMostrarSiempre.TabIndex = 1038;
        pbBasMostrarSiempre.TabStop = false;
        pbBasMostrarSiempre.Click += pbBasMostrarSiempre_Click;
        // 
        // label135
        // 
        label135.AutoSize = true;
        label135.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label135.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label135.Location = new System.Drawing.Point(60, 798);
        label135.Name = "label135";
        label135.Size = new System.Drawing.Size(241, 17);
        label135.TabIndex = 1039;
        label135.Text = "MOSTRAR SIEMPRE VENTANA BASCULA";
        // 
        // pbArticuloPaquetes
        // 
        pbArticuloPaquetes.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbArticuloPaquetes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbArticuloPaquetes.Cursor = System.Windows.Forms.Cursors.Hand;
        pbArticuloPaquetes.ErrorImage = null;
        pbArticuloPaquetes.InitialImage = null;
        pbArticuloPaquetes.Location = new System.Drawing.Point(22, 714);
        pbArticuloPaquetes.Name = "pbArticuloPaquetes";
        pbArticuloPaquetes.Size = new System.Drawing.Size(32, 32);
        pbArticuloPaquetes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbArticuloPaquetes.TabIndex = 1036;
        pbArticuloPaquetes.TabStop = false;
        pbArticuloPaquetes.Click += pbArticuloPaquetes_Click;
        // 
        // label131
        // 
        label131.AutoSize = true;
        label131.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label131.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label131.Location = new System.Drawing.Point(60, 722);
        label131.Name = "label131";
        label131.Size = new System.Drawing.Size(138, 17);
        label131.TabIndex = 1037;
        label131.Text = "ARTICULOS PAQUETES";
        // 
        // label128
        // 
        label128.AutoSize = true;
        label128.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label128.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label128.Location = new System.Drawing.Point(60, 386);
        label128.Name = "label128";
        label128.Size = new System.Drawing.Size(232, 17);
        label128.TabIndex = 1031;
        label128.Text = "MOSTRAR COLUMNA DE DESCUENTO";
        // 
        // pbMostrarColumnaDescuento
        // 
        pbMostrarColumnaDescuento.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbMostrarColumnaDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbMostrarColumnaDescuento.Cursor = System.Windows.Forms.Cursors.Hand;
        pbMostrarColumnaDescuento.ErrorImage = null;
        pbMostrarColumnaDescuento.InitialImage = null;
        pbMostrarColumnaDescuento.Location = new System.Drawing.Point(22, 378);
        pbMostrarColumnaDescuento.Name = "pbMostrarColumnaDescuento";
        pbMostrarColumnaDescuento.Size = new System.Drawing.Size(32, 32);
        pbMostrarColumnaDescuento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbMostrarColumnaDescuento.TabIndex = 1030;
        pbMostrarColumnaDescuento.TabStop = false;
        pbMostrarColumnaDescuento.Click += pbMostrarColumnaDescuento_Click;
        // 
        // pbPreciosMayoreo
        // 
        pbPreciosMayoreo.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbPreciosMayoreo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbPreciosMayoreo.Cursor = System.Windows.Forms.Cursors.Hand;
        pbPreciosMayoreo.ErrorImage = null;
        pbPreciosMayoreo.InitialImage = null;
        pbPreciosMayoreo.Location = new System.Drawing.Point(22, 676);
        pbPreciosMayoreo.Name = "pbPreciosMayoreo";
        pbPreciosMayoreo.Size = new System.Drawing.Size(32, 32);
        pbPreciosMayoreo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbPreciosMayoreo.TabIndex = 1028;
        pbPreciosMayoreo.TabStop = false;
        pbPreciosMayoreo.Click += pbPreciosMayoreo_Click;
        // 
        // label127
        // 
        label127.AutoSize = true;
        label127.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label127.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label127.Location = new System.Drawing.Point(60, 684);
        label127.Name = "label127";
        label127.Size = new System.Drawing.Size(142, 17);
        label127.TabIndex = 1029;
        label127.Text = "PRECIOS DE MAYOREO";
        // 
        // label118
        // 
        label118.AutoSize = true;
        label118.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label118.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label118.Location = new System.Drawing.Point(60, 348);
        label118.Name = "label118";
        label118.Size = new System.Drawing.Size(256, 17);
        label118.TabIndex = 1027;
        label118.Text = "SUMAR SERVICIO ( PROPINA ) A LA VENTA";
        // 
        // pbSumarServicioAVenta
        // 
        pbSumarServicioAVenta.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbSumarServicioAVenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbSumarServicioAVenta.Cursor = System.Windows.Forms.Cursors.Hand;
        pbSumarServicioAVenta.ErrorImage = null;
        pbSumarServicioAVenta.InitialImage = null;
        pbSumarServicioAVenta.Location = new System.Drawing.Point(22, 340);
        pbSumarServicioAVenta.Name = "pbSumarServicioAVenta";
        pbSumarServicioAVenta.Size = new System.Drawing.Size(32, 32);
        pbSumarServicioAVenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbSumarServicioAVenta.TabIndex = 1026;
        pbSumarServicioAVenta.TabStop = false;
        pbSumarServicioAVenta.Click += pbSumarServicioAVenta_Click;
        // 
        // pbApagarTeclaMenos
        // 
        pbApagarTeclaMenos.BackgroundImage = Versatil.Properties.Resources.rad32;
        pbApagarTeclaMenos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbApagarTeclaMenos.Cursor = System.Windows.Forms.Cursors.Hand;
        pbApagarTeclaMenos.ErrorImage = null;
        pbApagarTeclaMenos.InitialImage = null;
        pbApagarTeclaMenos.Location = new System.Drawing.Point(656, 36);
        pbApagarTeclaMenos.Name = "pbApagarTeclaMenos";
        pbApagarTeclaMenos.Size = new System.Drawing.Size(32, 32);
        pbApagarTeclaMenos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbApagarTeclaMenos.TabIndex = 1024;
        pbApagarTeclaMenos.TabStop = false;
        pbApagarTeclaMenos.Click += pbApagarTeclaMenos_Click;
        // 
        // label103
        // 
        label103.AutoSize = true;
        label103.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label103.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label103.Location = new System.Drawing.Point(694, 44);
        label103.Name = "label103";
        label103.Size = new System.Drawing.Size(104, 17);
        label103.TabIndex = 1025;
        label103.Text = "APAGAR TECLA -";
        // 
        // pbApagarTeclaMas
        // 
        pbApagarTeclaMas.BackgroundImage = Versatil.Properties.Resources.rad32;
        pbApagarTeclaMas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbApagarTeclaMas.Cursor = System.Windows.Forms.Cursors.Hand;
        pbApagarTeclaMas.ErrorImage = null;
        pbApagarTeclaMas.InitialImage = null;
        pbApagarTeclaMas.Location = new System.Drawing.Point(411, 36);
        pbApagarTeclaMas.Name = "pbApagarTeclaMas";
        pbApagarTeclaMas.Size = new System.Drawing.Size(32, 32);
        pbApagarTeclaMas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbApagarTeclaMas.TabIndex = 1022;
        pbApagarTeclaMas.TabStop = false;
        pbApagarTeclaMas.Click += pbApagarTeclaMas_Click;
        // 
        // label37
        // 
        label37.AutoSize = true;
        label37.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label37.Location = new System.Drawing.Point(449, 44);
        label37.Name = "label37";
        label37.Size = new System.Drawing.Size(108, 17);
        label37.TabIndex = 1023;
        label37.Text = "APAGAR TECLA +";
        // 
        // label117
        // 
        label117.AutoSize = true;
        label117.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label117.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label117.Location = new System.Drawing.Point(60, 272);
        label117.Name = "label117";
        label117.Size = new System.Drawing.Size(200, 17);
        label117.TabIndex = 1021;
        label117.Text = "BLOQUEAR VENTANA DE ALERTA";
        // 
        // pbBloquearAlerta
        // 
        pbBloquearAlerta.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbBloquearAlerta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbBloquearAlerta.Cursor = System.Windows.Forms.Cursors.Hand;
        pbBloquearAlerta.ErrorImage = null;
        pbBloquearAlerta.InitialImage = null;
        pbBloquearAlerta.Location = new System.Drawing.Point(22, 264);
        pbBloquearAlerta.Name = "pbBloquearAlerta";
        pbBloquearAlerta.Size = new System.Drawing.Size(32, 32);
        pbBloquearAlerta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbBloquearAlerta.TabIndex = 1020;
        pbBloquearAlerta.TabStop = false;
        pbBloquearAlerta.Click += pbBloquearAlerta_Click;
        // 
        // label110
        // 
        label110.AutoSize = true;
        label110.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label110.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label110.Location = new System.Drawing.Point(60, 310);
        label110.Name = "label110";
        label110.Size = new System.Drawing.Size(221, 17);
        label110.TabIndex = 1019;
        label110.Text = "ELIMINAR CERO INICIAL EN CODIGO";
        // 
        // pbEliminarCeroInicialEnCodigo
        // 
        pbEliminarCeroInicialEnCodigo.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
        pbEliminarCeroInicialEnCodigo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pbEliminarCeroInicialEnCodigo.Cursor = System.Windows.Forms.Cursors.Hand;
        pbEliminarCeroInicialEnCodigo.ErrorImage = null;
        pbEliminarCeroInicialEnCodigo.InitialImage = null;
        pbEliminarCeroInicialEnCodigo.Location = new System.Drawing.Point(22, 302);
        pbEliminarCeroInicialEnCodigo.Name = "pbEliminarCeroInicialEnCodigo";
        pbEliminarCeroInicialEnCodigo.Size = new System.Drawing.Size(32, 32);
        pbEliminarCeroInicialEnCodigo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        pbEliminarCeroInicialEnCodigo.TabIndex = 1018;
        pbEliminarCeroInicialEnCodigo.TabStop = false;
        pbEliminarCeroInicialEnCodigo.Click += pbEliminarCeroInicialEnCodigo_Click;
        // 
        // label107
        // 
        label107.AutoSize = true;
        label107.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label107.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        label107.Location = new System.Drawing.Point(692, 656);
        label107.Name = "label107";
        label107.Size = new System.Drawing.Size(60, 17);
        label107.TabIndex = 1017;
        label107.Text = "VALIDAR";
        // 
        // label106
        // 
        label106.AutoSize = true;
        InitializeComponentPart2();
        InitializeComponentPart3();
        InitializeComponentPart4();
        InitializeComponentPart5();
    }
}
}
