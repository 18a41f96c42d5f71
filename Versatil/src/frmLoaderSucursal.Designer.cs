using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoaderSucursal : Form
  {
        public frmLoaderSucursal()
        {
            ClassPorCobrar = new clasePorCobrarc();
            ClassSuc = new claseSucursalesa();
            ClassEscPre = new claseEscalasDePrecioa();
            ClassSucImpre = new claseSucursalesImpresoras();
            ClassSucCorAsun = new claseSucursalesCorAsuntos();
            ClassImpuestos = new claseImpuestos();
            ClassImpor = new claseImportar();
            InitializeComponent();
        }

    private claseMireDor ClassO;
    private clasePorCobrarc ClassPorCobrar;
    private claseSucursalesa ClassSuc;
    private claseEscalasDePrecioa ClassEscPre;
    private claseSucursalesImpresoras ClassSucImpre;
    private claseSucursalesCorAsuntos ClassSucCorAsun;
    private claseImpuestos ClassImpuestos;
    private claseSucursalesaLocal ClassSucLoc;
    private claseImportar ClassImpor;
    private claseConexion ClassC = new claseConexion();

    #region PROPIEDADES

    public string Accion { get; set; }

    #region Sucursal
    public int IdSucursalHeredar { get; set; }
    public int IdSucursalPorModificar { get; set; }
    public int IdEmpresaPorModificar { get; set; }
    public string NombreSucursal { get; set; }
    public string NombreInterno { get; set; }
    public string RazonSocial { get; set; }
    public string RFC { get; set; }
    public string AtravesAdquiriente { get; set; }
    public int IdAlmacenCedis { get; set; }
    public int IdAlmacenPrincipal { get; set; }
    public int IdAlmacenVentas { get; set; }
    public int IdAlmacenNoFacturado { get; set; }
    public string Telefonos { get; set; }
    public string EmailEmpresa { get; set; }

    public string CalleFiscal { get; set; }
    public string NumExtFiscal { get; set; }
    public string NumIntFiscal { get; set; }
    public string ReferenciaFiscal { get; set; }
    public string ColoniaFiscal { get; set; }
    public string LocalidadFiscal { get; set; }
    public string MunicipioFiscal { get; set; }
    public string EstadoFiscal { get; set; }
    public string PaisFiscal { get; set; }
    public string CPFiscal { get; set; }
    public string CalleExpedicion { get; set; }
    public string NumExtExpedicion { get; set; }
    public string NumIntExpedicion { get; set; }
    public string ColoniaExpedicion { get; set; }
    public string LocalidadExpedicion { get; set; }
    public string MunicipioExpedicion { get; set; }
    public string EstadoExpedicion { get; set; }
    public string PaisExpedicion { get; set; }
    public string CPExpedicion { get; set; }
    public string ReferenciaExpedicion { get; set; }
    public byte[] FotoByteLogo { get; set; }
    public byte[] FotoByteLogoTicket { get; set; }
    public string Servidor { get; set; }
    public string Puerto { get; set; }
    public string Cuenta { get; set; }
    public string Pass { get; set; }
    public int HabilitarSSL { get; set; }
    public int Autenticacion { get; set; }
    public string ServidorCfdi { get; set; }
    public string PuertoCfdi { get; set; }
    public string CuentaCfdi { get; set; }
    public string PassCfdi { get; set; }
    public int HabilitarSSLCfdi { get; set; }
    public int AutenticacionCfdi { get; set; }
    public string ServidorCot { get; set; }
    public string PuertoCot { get; set; }
    public string CuentaCot { get; set; }
    public string PassCot { get; set; }
    public int HabilitarSSLCot { get; set; }
    public int AutenticacionCot { get; set; }
    public int IdRegimen { get; set; }

    public int IdPermisoSict { get; set; }
    public string NumeroPermisoSict { get; set; }

    // Horario
    public int Sunday { get; set; }
    public int Monday { get; set; }
    public int Tuesday { get; set; }
    public int Wednesday { get; set; }
    public int Thursday { get; set; }
    public int Friday { get; set; }
    public int Saturday { get; set; }
    #endregion

    public string Mensaje { get; set; }

    #endregion

    #region Parametros

    private void frmLoaderSucursal_Load(object sender, EventArgs e)
    {
        int ScreenWidth = Screen.PrimaryScreen.WorkingArea.Width;
        int ScreenHeight = Screen.PrimaryScreen.WorkingArea.Height;

        this.Width = ScreenWidth;
        this.Height = ScreenHeight;
        this.Text = Mensaje;
        // Contenedores
        int pX1 = lblMensaje.Location.X;
        int pY1 = Convert.ToInt32(ScreenHeight / 2) + 100;
        lblMensaje.Location = new Point(pX1, pY1);
        lblMensaje.Text = Mensaje;
    }

    #endregion

    #region Eventos

    private void frmLoaderSucursal_Shown(object sender, EventArgs e)
    {
        Inicializar();
    }

    private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        switch (Accion)
        {
            case "modificar":
                ModificarSucursal();
                break;
            case "modificarlogodoc":
                ModificarLogoDoc();
                break;
            case "modificarlogoticket":
                ModificarLogoTicket();
                break;
            case "heredar":
                break;
        }
    }

    private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        this.Close();
    }
    #endregion

    #region Metodos temporales

    private void Inicializar()
    {
        claseTemporalv.Seleccionado = false;
        backgroundWorker1.RunWorkerAsync();
    }

    private void ModificarSucursal()
    {
        ClassO = new claseMireDor(1);

        const string varConsecutivo = "@succonse";

        string cons = ClassC.VariableDeclarar(varConsecutivo, "BIGINT");
        cons += ClassSuc.SiguienteConsecutivo(varConsecutivo);
        cons += ClassSuc.UpdateSucursalStr(varConsecutivo, IdSucursalPorModificar, NombreSucursal, NombreInterno, RazonSocial
            , RFC, AtravesAdquiriente, Telefonos, EmailEmpresa
            , CalleFiscal, NumExtFiscal, NumIntFiscal, ColoniaFiscal, LocalidadFiscal, MunicipioFiscal, EstadoFiscal, PaisFiscal
            , CPFiscal, ReferenciaFiscal
            , CalleExpedicion, NumExtExpedicion, NumIntExpedicion, ColoniaExpedicion, LocalidadExpedicion, MunicipioExpedicion
            , EstadoExpedicion, PaisExpedicion, CPExpedicion, ReferenciaExpedicion, Servidor, Puerto, Cuenta, Pass
            , HabilitarSSL, Autenticacion, ServidorCfdi, PuertoCfdi, CuentaCfdi, PassCfdi, HabilitarSSLCfdi, AutenticacionCfdi
            , ServidorCot, PuertoCot, CuentaCot, PassCot, HabilitarSSLCot, AutenticacionCot,
            IdRegimen, IdAlmacenCedis, IdAlmacenPrincipal, IdAlmacenVentas, IdAlmacenNoFacturado,
            IdEmpresaPorModificar,
            IdPermisoSict, NumeroPermisoSict,
            Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday);
        cons += ClassPorCobrar.UpdatePorCobrarSucursal(IdSucursalPorModificar, NombreInterno);

        string sp = "sucgensps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

        bool Ejecutar = ClassC.LlamarSp(sp, cons, "nube");

        if (Ejecutar == true)
        {
            claseTemporalv.Seleccionado = true;
            ClassImpor.ImportarDatabasesAutomatico("NUBE", 0, false, true);
        }
    }

    private void ModificarLogoDoc()
    {
        ClassO = new claseMireDor(1);

        const string varConsecutivo = "@succonse";

        string cons = ClassC.VariableDeclarar(varConsecutivo, "BIGINT");
        cons += ClassSuc.SiguienteConsecutivo(varConsecutivo);
        cons += ClassSuc.UpdateLogotipoStr(varConsecutivo, IdSucursalPorModificar, FotoByteLogo);

        string sp = "sucgensps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

        bool Ejecutar = ClassC.LlamarSp(sp, cons, "nube");

        if (Ejecutar == true)
        {
            claseTemporalv.Seleccionado = true;
            ClassImpor.ImportarDatabasesAutomatico("NUBE", 0, false, true);
        }
    }

    private void ModificarLogoTicket()
    {
        ClassO = new claseMireDor(1);

        const string varConsecutivo = "@succonse";

        string cons = ClassC.VariableDeclarar(varConsecutivo, "BIGINT");
        cons += ClassSuc.SiguienteConsecutivo(varConsecutivo);
        cons += ClassSuc.UpdateLogotipoTicketStr(varConsecutivo, IdSucursalPorModificar, FotoByteLogoTicket);

        string sp = "sucgensps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

        bool Ejecutar = ClassC.LlamarSp(sp, cons, "nube");

        if (Ejecutar == true)
        {
            claseTemporalv.Seleccionado = true;
            ClassImpor.ImportarDatabasesAutomatico("NUBE", 0, false, true);
        }
    }

    private void HeredarSucursal()
    {
        claseSucursalesJalmeniaLocal jalmenia = new claseSucursalesJalmeniaLocal(IdSucursalPorModificar); ;

        string nombreJalmenia = jalmenia.Nombre;
        long clave = ClassSuc.SiguienteConsecutivo();

        ClassSucLoc = new claseSucursalesaLocal(IdSucursalHeredar);

        ClassSuc.UpdateSucursal(clave, IdSucursalPorModificar
            , ClassSucLoc.NombreComercial, nombreJalmenia, ClassSucLoc.RazonSocial, ClassSucLoc.RFC, ClassSucLoc.AtravesAdquiriente, ClassSucLoc.Telefonos, ClassSucLoc.Email
            , ClassSucLoc.CalleFiscal, ClassSucLoc.NumExtFiscal, ClassSucLoc.NumIntFiscal, ClassSucLoc.ColoniaFiscal, ClassSucLoc.LocalidadFiscal
            , ClassSucLoc.MunicipioFiscal, ClassSucLoc.EstadoFiscal, ClassSucLoc.PaisFiscal, ClassSucLoc.CPFiscal, ClassSucLoc.ReferenciaFiscal
            , ClassSucLoc.CalleExpedicion, ClassSucLoc.NumExtExpedicion, ClassSucLoc.NumIntExpedicion, ClassSucLoc.ColoniaExpedicion, ClassSucLoc.LocalidadExpedicion
            , ClassSucLoc.MunicipioExpedicion, ClassSucLoc.EstadoExpedicion, ClassSucLoc.PaisExpedicion, ClassSucLoc.CPExpedicion, ClassSucLoc.ReferenciaExpedicion
            , ClassSucLoc.ServidorCorreo, ClassSucLoc.PuertoCorreo, ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo, ClassSucLoc.SslCorreoint, ClassSucLoc.AutenticacionCorreoint
            , ClassSucLoc.ServidorCorreoCfdi, ClassSucLoc.PuertoCorreoCfdi, ClassSucLoc.CuentaCorreoCfdi, ClassSucLoc.PassCorreoCfdi, ClassSucLoc.SslCorreointCfdi, ClassSucLoc.AutenticacionCorreointCfdi
            , ClassSucLoc.ServidorCorreoCot, ClassSucLoc.PuertoCorreoCot, ClassSucLoc.CuentaCorreoCot, ClassSucLoc.PassCorreoCot, ClassSucLoc.SslCorreointCot, ClassSucLoc.AutenticacionCorreointCot
            , ClassSucLoc.IdRegimenFiscal, ClassSucLoc.IdAlmacenCedis, ClassSucLoc.IdAlmacenPrincipal, ClassSucLoc.IdAlmacenVentas, ClassSucLoc.IdAlmacenEspecial,
             IdEmpresaPorModificar,
            IdPermisoSict, NumeroPermisoSict,
             ClassSucLoc.Sunday, ClassSucLoc.Monday, ClassSucLoc.Tuesday, ClassSucLoc.Wednesday, ClassSucLoc.Thursday, ClassSucLoc.Friday, ClassSucLoc.Saturday);

        if (FotoByteLogo != null)
        {
            ClassSuc.UpdateLogotipo(clave, IdSucursalPorModificar, ClassSucLoc.LogotipoByte);
        }

        if (FotoByteLogoTicket != null)
        {
            ClassSuc.UpdateLogotipoTicket(clave, IdSucursalPorModificar, ClassSucLoc.LogotipoTicketByte);
        }

        // ESCALA
        decimal descuentoNulo = 0;
        decimal comisionNulo = 0;
        DateTime oferDesde = new DateTime(1900, 01, 01, 00, 00, 00);
        DateTime oferHasta = new DateTime(1900, 01, 01, 00, 00, 00);
        int ofer = 1;
        int indProm = 0;

        // PRECIOS ARTICULOS
        ClassSuc.DeletePrecioArticulosSuc(IdSucursalPorModificar);

        DataTable lista2 = ClassSuc.LeerPrecioArticuloSuc(IdSucursalHeredar);

        foreach (DataRow row in lista2.Rows)
        {
            int spreIdarticulo = Convert.ToInt32(row["spre_idarticulo"]);
            int spreIdhorario = Convert.ToInt32(row["spre_idhorario"]);
            int spreTipohoriario = 0;
            int spreActivoventa = Convert.ToInt32(row["spre_activoventa"]);
            string spreTipocambio = row["spre_tipocambio"].ToString();
            string spreCostopresentacion = row["spre_costopresentacion"].ToString();
            string spreCostounidad = row["spre_costounidad"].ToString();
            string spreCostopresentacionm1 = row["spre_costopresentacionm1"].ToString();
            string spreCostounidadm1 = row["spre_costounidadm1"].ToString();
            string spreMargen = row["spre_margen"].ToString();
            string spreprecio = row["spre_precio"].ToString();
            string spreprecioM1 = row["spre_preciom1"].ToString();
            string spreDescuento = row["spre_descuento"].ToString();
            string sprePrecioNuevo1 = row["spre_precionuevo"].ToString();
            string sprePrecioNuevo2 = row["spre_precionuevom1"].ToString();
            int sprevenderM2 = Convert.ToInt32(row["spre_venderenm2"]);
            string sprePorCientoEspecial = row["spre_porcientoespecial"].ToString();
            string spreFactor1 = row["spre_factor1"].ToString();
            string spreFactor2 = row["spre_factor2"].ToString();
            string spreFactor3 = row["spre_factor3"].ToString();
            string spreFactor4 = row["spre_factor4"].ToString();

            ClassSuc.InsertPrecioArticulos(spreIdarticulo, IdSucursalPorModificar
                , spreIdhorario, spreTipohoriario, spreActivoventa, spreTipocambio, spreCostopresentacion, spreCostounidad, spreCostopresentacionm1, spreCostounidadm1, spreMargen
                , spreprecio, spreprecioM1, spreDescuento, sprePrecioNuevo1, sprePrecioNuevo2
                , descuentoNulo, comisionNulo, oferDesde, oferHasta, ofer, indProm, sprevenderM2, sprePorCientoEspecial
                , spreFactor1, spreFactor2, spreFactor3, spreFactor4);
        }

        // ESCALAS PRECIOS
        ClassEscPre.DeleteEscalasDeArticuloSuc(IdSucursalPorModificar);

        DataTable lista1 = ClassEscPre.LeerEscalasArticuloTablaSucursal(IdSucursalHeredar);

        foreach (DataRow row in lista1.Rows)
        {
            int escaClave = Convert.ToInt32(row["esca_idescala"]);
            int escaIdarticulo = Convert.ToInt32(row["esca_idarticulo"]);
            string escaMargenideal = row["esca_margenideal"].ToString();
            string escaMargendetrabajo = row["esca_margendetrabajo"].ToString();
            string escaOferta = row["esca_oferta"].ToString();
            string escaComisionVentaFinal = row["esca_comisionventa"].ToString();
            int escaStatus = Convert.ToInt32(row["esca_status"]);

            ClassEscPre.InsertEscalaArticulo(escaClave, escaIdarticulo, IdSucursalPorModificar
                , escaMargenideal, escaMargendetrabajo, escaOferta, escaComisionVentaFinal
                , escaStatus);
        }

        // IMPUESTO
        ClassImpuestos.DeleteFiltro2ImpuestosTodo(IdSucursalPorModificar);

        DataTable lista6 = ClassImpuestos.LeerFiltro2ImpuestosDeSucursal(IdSucursalHeredar);

        foreach (DataRow row in lista6.Rows)
        {
            int filClave = Convert.ToInt32(row["fil_idfiltros2"]);
            int filIdimpuesto = Convert.ToInt32(row["fil_idimpuesto"]);

            ClassImpuestos.InsertFiltro2Impuestos(filClave, IdSucursalPorModificar, filIdimpuesto);
        }

        ClassImpuestos.DeleteArticuloImpuestosSuc(IdSucursalPorModificar);

        DataTable lista7 = ClassImpuestos.LeerArticulosImpuestosDeSucursal(IdSucursalHeredar);

        foreach (DataRow row in lista7.Rows)
        {
            int artiIdArticulo = Convert.ToInt32(row["arti_idarticulo"]);
            int artiIdimpuesto = Convert.ToInt32(row["arti_idimpuesto"]);
            int artiTipo = Convert.ToInt32(row["arti_tipo"]);

            ClassImpuestos.InsertArticuloImpuestos(artiIdArticulo, IdSucursalPorModificar, artiIdimpuesto, artiTipo);
        }

        // CONFIGURACIONES
        int impreDespachos = 1;
        int impreFacturado = 1;
        int impreCobroNormal = 1;
        int impreCobroDetallado = 1;
        int impreCortes = 1;
        int impreCotizaciones = 1;
        int impreComandasDirecto = 1;
        int impreActaEntrega = 1;
        int impreSalidaEsporadica = 1;
        int impreBajaArticulos = 1;
        int impreRequisiciones = 1;
        int impreOrdenCompra = 1;
        int impreOrdenTrabajo = 1;
        int impreSalidaPlantillas = 1;
        int impreFormatoReprogramacion = 1;
        int impreFichaContacto = 1;
        int impreClaveSeguimiento = 1;
        int impreInformacionSolicitudTraspaso = 1;
        int impreIncapacidadesEnfermedad = 1;
        int impreIncapacidadesMaternidad = 1;
        int impreIncapacidadesRiesgoTrabajo = 1;
        int impreCartaPermisoInasistencia = 1;
        int impreEstadoCuentaVendedores = 1;
        int impreRecepcionTraspaso = 1;
        int impreReporteMaquilas = 1;
        int impreCorteIepsDiario = 1;
        int impreMovimientosAlmacenTraspasos = 1;
        int impreOrdenCompraSucursales = 1;
        int impreTraspasoMercancia = 1;

        long siguiCnsImpre = ClassSucImpre.SiguienteConsecutivo();

        ClassSucImpre.DeleteImpresora(IdSucursalPorModificar);
        ClassSucImpre.InsertImpresora(siguiCnsImpre, IdSucursalPorModificar, impreDespachos, impreFacturado
            , impreCobroNormal, impreCobroDetallado, impreCortes, impreCotizaciones, impreComandasDirecto, impreActaEntrega, impreSalidaEsporadica
            , impreBajaArticulos, impreRequisiciones, impreOrdenCompra, impreOrdenTrabajo, impreSalidaPlantillas, impreFormatoReprogramacion
            , impreFichaContacto
            , impreClaveSeguimiento, impreInformacionSolicitudTraspaso, impreIncapacidadesEnfermedad, impreIncapacidadesMaternidad, impreIncapacidadesRiesgoTrabajo
            , impreCartaPermisoInasistencia, impreEstadoCuentaVendedores, impreRecepcionTraspaso, impreReporteMaquilas);


        // OTRAS CONFIGURACIONES
        ClassSucCorAsun.DeleteCorreoAsuntoTodo(IdSucursalPorModificar);

        DataTable list = ClassSucCorAsun.LeerAsuntosCorreosTodos(IdSucursalHeredar);

        foreach (DataRow row in list.Rows)
        {
            long conse = ClassSucCorAsun.SiguienteConsecutivo();
            int IdEmpresa = Convert.ToInt32(row["cora_id"]);
            string Area = row["cora_area"].ToString();
            string Asunto = row["cora_asunto"].ToString();
            string Mensaje = row["cora_mensaje"].ToString();

            ClassSucCorAsun.InsertCorreoAsunto(conse, IdEmpresa, IdSucursalPorModificar, Area, Asunto, Mensaje);
        }

        claseTemporalv.Seleccionado = true;
        ClassImpor.ImportarDatabasesAutomatico("EMPRESAS", 0, false, true);
    }
    #endregion
  }
}
