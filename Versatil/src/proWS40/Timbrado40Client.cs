namespace Versatil.proWS40 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Timbrado40Client : System.ServiceModel.ClientBase<Timbrado40>, Timbrado40 {

        public Timbrado40Client() {
        }

        public Timbrado40Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public Timbrado40Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public Timbrado40Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public Timbrado40Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarConOpcionesResponse Timbrado40.cancelarConOpciones(cancelarConOpcionesRequest request) {
            return base.Channel.cancelarConOpciones(request);
        }
        
        public string cancelarConOpciones(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            cancelarConOpcionesRequest inValue = new cancelarConOpcionesRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.opciones = opciones;
            cancelarConOpcionesResponse retVal = ((Timbrado40)(this)).cancelarConOpciones(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelarConOpcionesResponse> Timbrado40.cancelarConOpcionesAsync(cancelarConOpcionesRequest request) {
            return base.Channel.cancelarConOpcionesAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelarConOpcionesResponse> cancelarConOpcionesAsync(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            cancelarConOpcionesRequest inValue = new cancelarConOpcionesRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).cancelarConOpcionesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbradoCfdiResponse Timbrado40.timbradoCfdi(timbradoCfdiRequest request) {
            return base.Channel.timbradoCfdi(request);
        }
        
        public string timbradoCfdi(string contrato, string usuario, string passwd, string cfdiXml, byte[] cert, byte[] key, string keyPass, bool prueba, string[] opciones) {
            timbradoCfdiRequest inValue = new timbradoCfdiRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.prueba = prueba;
            inValue.opciones = opciones;
            timbradoCfdiResponse retVal = ((Timbrado40)(this)).timbradoCfdi(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timbradoCfdiResponse> Timbrado40.timbradoCfdiAsync(timbradoCfdiRequest request) {
            return base.Channel.timbradoCfdiAsync(request);
        }
        
        public System.Threading.Tasks.Task<timbradoCfdiResponse> timbradoCfdiAsync(string contrato, string usuario, string passwd, string cfdiXml, byte[] cert, byte[] key, string keyPass, bool prueba, string[] opciones) {
            timbradoCfdiRequest inValue = new timbradoCfdiRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.prueba = prueba;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).timbradoCfdiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultarPeticionesPendientesResponse Timbrado40.consultarPeticionesPendientes(consultarPeticionesPendientesRequest request) {
            return base.Channel.consultarPeticionesPendientes(request);
        }
        
        public string consultarPeticionesPendientes(string contrato, string usuario, string passwd, string rfcReceptor, string[] opciones) {
            consultarPeticionesPendientesRequest inValue = new consultarPeticionesPendientesRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcReceptor = rfcReceptor;
            inValue.opciones = opciones;
            consultarPeticionesPendientesResponse retVal = ((Timbrado40)(this)).consultarPeticionesPendientes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<consultarPeticionesPendientesResponse> Timbrado40.consultarPeticionesPendientesAsync(consultarPeticionesPendientesRequest request) {
            return base.Channel.consultarPeticionesPendientesAsync(request);
        }
        
        public System.Threading.Tasks.Task<consultarPeticionesPendientesResponse> consultarPeticionesPendientesAsync(string contrato, string usuario, string passwd, string rfcReceptor, string[] opciones) {
            consultarPeticionesPendientesRequest inValue = new consultarPeticionesPendientesRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcReceptor = rfcReceptor;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).consultarPeticionesPendientesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbradoBase64Response Timbrado40.timbradoBase64(timbradoBase64Request request) {
            return base.Channel.timbradoBase64(request);
        }
        
        public string timbradoBase64(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            timbradoBase64Request inValue = new timbradoBase64Request();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXmlBase64 = cfdiXmlBase64;
            inValue.opciones = opciones;
            timbradoBase64Response retVal = ((Timbrado40)(this)).timbradoBase64(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timbradoBase64Response> Timbrado40.timbradoBase64Async(timbradoBase64Request request) {
            return base.Channel.timbradoBase64Async(request);
        }
        
        public System.Threading.Tasks.Task<timbradoBase64Response> timbradoBase64Async(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            timbradoBase64Request inValue = new timbradoBase64Request();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXmlBase64 = cfdiXmlBase64;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).timbradoBase64Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbradoConCSDResponse Timbrado40.timbradoConCSD(timbradoConCSDRequest request) {
            return base.Channel.timbradoConCSD(request);
        }
        
        public string timbradoConCSD(string contrato, string usuario, string passwd, string cfdiXml, byte[] cert, byte[] key, string keyPass, bool prueba, string[] opciones) {
            timbradoConCSDRequest inValue = new timbradoConCSDRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.prueba = prueba;
            inValue.opciones = opciones;
            timbradoConCSDResponse retVal = ((Timbrado40)(this)).timbradoConCSD(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timbradoConCSDResponse> Timbrado40.timbradoConCSDAsync(timbradoConCSDRequest request) {
            return base.Channel.timbradoConCSDAsync(request);
        }
        
        public System.Threading.Tasks.Task<timbradoConCSDResponse> timbradoConCSDAsync(string contrato, string usuario, string passwd, string cfdiXml, byte[] cert, byte[] key, string keyPass, bool prueba, string[] opciones) {
            timbradoConCSDRequest inValue = new timbradoConCSDRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.prueba = prueba;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).timbradoConCSDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbradoBase64PruebaResponse Timbrado40.timbradoBase64Prueba(timbradoBase64PruebaRequest request) {
            return base.Channel.timbradoBase64Prueba(request);
        }
        
        public string timbradoBase64Prueba(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            timbradoBase64PruebaRequest inValue = new timbradoBase64PruebaRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXmlBase64 = cfdiXmlBase64;
            inValue.opciones = opciones;
            timbradoBase64PruebaResponse retVal = ((Timbrado40)(this)).timbradoBase64Prueba(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timbradoBase64PruebaResponse> Timbrado40.timbradoBase64PruebaAsync(timbradoBase64PruebaRequest request) {
            return base.Channel.timbradoBase64PruebaAsync(request);
        }
        
        public System.Threading.Tasks.Task<timbradoBase64PruebaResponse> timbradoBase64PruebaAsync(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            timbradoBase64PruebaRequest inValue = new timbradoBase64PruebaRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXmlBase64 = cfdiXmlBase64;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).timbradoBase64PruebaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarXmlAndPdfPorCorreoResponse Timbrado40.enviarXmlAndPdfPorCorreo(enviarXmlAndPdfPorCorreoRequest request) {
            return base.Channel.enviarXmlAndPdfPorCorreo(request);
        }
        
        public string enviarXmlAndPdfPorCorreo(string contrato, string usuario, string passwd, string uuid, string destinatarios) {
            enviarXmlAndPdfPorCorreoRequest inValue = new enviarXmlAndPdfPorCorreoRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            inValue.destinatarios = destinatarios;
            enviarXmlAndPdfPorCorreoResponse retVal = ((Timbrado40)(this)).enviarXmlAndPdfPorCorreo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enviarXmlAndPdfPorCorreoResponse> Timbrado40.enviarXmlAndPdfPorCorreoAsync(enviarXmlAndPdfPorCorreoRequest request) {
            return base.Channel.enviarXmlAndPdfPorCorreoAsync(request);
        }
        
        public System.Threading.Tasks.Task<enviarXmlAndPdfPorCorreoResponse> enviarXmlAndPdfPorCorreoAsync(string contrato, string usuario, string passwd, string uuid, string destinatarios) {
            enviarXmlAndPdfPorCorreoRequest inValue = new enviarXmlAndPdfPorCorreoRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            inValue.destinatarios = destinatarios;
            return ((Timbrado40)(this)).enviarXmlAndPdfPorCorreoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbradoPruebaResponse Timbrado40.timbradoPrueba(timbradoPruebaRequest request) {
            return base.Channel.timbradoPrueba(request);
        }
        
        public string timbradoPrueba(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            timbradoPruebaRequest inValue = new timbradoPruebaRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.opciones = opciones;
            timbradoPruebaResponse retVal = ((Timbrado40)(this)).timbradoPrueba(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timbradoPruebaResponse> Timbrado40.timbradoPruebaAsync(timbradoPruebaRequest request) {
            return base.Channel.timbradoPruebaAsync(request);
        }
        
        public System.Threading.Tasks.Task<timbradoPruebaResponse> timbradoPruebaAsync(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            timbradoPruebaRequest inValue = new timbradoPruebaRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).timbradoPruebaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cfdiPorUUIDResponse Timbrado40.cfdiPorUUID(cfdiPorUUIDRequest request) {
            return base.Channel.cfdiPorUUID(request);
        }
        
        public string cfdiPorUUID(string contrato, string usuario, string passwd, string uuid) {
            cfdiPorUUIDRequest inValue = new cfdiPorUUIDRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            cfdiPorUUIDResponse retVal = ((Timbrado40)(this)).cfdiPorUUID(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cfdiPorUUIDResponse> Timbrado40.cfdiPorUUIDAsync(cfdiPorUUIDRequest request) {
            return base.Channel.cfdiPorUUIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<cfdiPorUUIDResponse> cfdiPorUUIDAsync(string contrato, string usuario, string passwd, string uuid) {
            cfdiPorUUIDRequest inValue = new cfdiPorUUIDRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            return ((Timbrado40)(this)).cfdiPorUUIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cfdiPorEmisorSerieFolioResponse Timbrado40.cfdiPorEmisorSerieFolio(cfdiPorEmisorSerieFolioRequest request) {
            return base.Channel.cfdiPorEmisorSerieFolio(request);
        }
        
        public string cfdiPorEmisorSerieFolio(string contrato, string usuario, string passwd, string rfcEmisor, string serie, string folio) {
            cfdiPorEmisorSerieFolioRequest inValue = new cfdiPorEmisorSerieFolioRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.serie = serie;
            inValue.folio = folio;
            cfdiPorEmisorSerieFolioResponse retVal = ((Timbrado40)(this)).cfdiPorEmisorSerieFolio(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cfdiPorEmisorSerieFolioResponse> Timbrado40.cfdiPorEmisorSerieFolioAsync(cfdiPorEmisorSerieFolioRequest request) {
            return base.Channel.cfdiPorEmisorSerieFolioAsync(request);
        }
        
        public System.Threading.Tasks.Task<cfdiPorEmisorSerieFolioResponse> cfdiPorEmisorSerieFolioAsync(string contrato, string usuario, string passwd, string rfcEmisor, string serie, string folio) {
            cfdiPorEmisorSerieFolioRequest inValue = new cfdiPorEmisorSerieFolioRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.serie = serie;
            inValue.folio = folio;
            return ((Timbrado40)(this)).cfdiPorEmisorSerieFolioAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarResponse Timbrado40.cancelar(cancelarRequest request) {
            return base.Channel.cancelar(request);
        }
        
        public string cancelar(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass) {
            cancelarRequest inValue = new cancelarRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            cancelarResponse retVal = ((Timbrado40)(this)).cancelar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelarResponse> Timbrado40.cancelarAsync(cancelarRequest request) {
            return base.Channel.cancelarAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelarResponse> cancelarAsync(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass) {
            cancelarRequest inValue = new cancelarRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            return ((Timbrado40)(this)).cancelarAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acuseCancelacionResponse Timbrado40.acuseCancelacion(acuseCancelacionRequest request) {
            return base.Channel.acuseCancelacion(request);
        }
        
        public string acuseCancelacion(string contrato, string usuario, string passwd, string uuid) {
            acuseCancelacionRequest inValue = new acuseCancelacionRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            acuseCancelacionResponse retVal = ((Timbrado40)(this)).acuseCancelacion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<acuseCancelacionResponse> Timbrado40.acuseCancelacionAsync(acuseCancelacionRequest request) {
            return base.Channel.acuseCancelacionAsync(request);
        }
        
        public System.Threading.Tasks.Task<acuseCancelacionResponse> acuseCancelacionAsync(string contrato, string usuario, string passwd, string uuid) {
            acuseCancelacionRequest inValue = new acuseCancelacionRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            return ((Timbrado40)(this)).acuseCancelacionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        responderSolicitudCancelacionConOpcionesResponse Timbrado40.responderSolicitudCancelacionConOpciones(responderSolicitudCancelacionConOpcionesRequest request) {
            return base.Channel.responderSolicitudCancelacionConOpciones(request);
        }
        
        public string responderSolicitudCancelacionConOpciones(string contrato, string usuario, string passwd, string rfcReceptor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            responderSolicitudCancelacionConOpcionesRequest inValue = new responderSolicitudCancelacionConOpcionesRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcReceptor = rfcReceptor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.opciones = opciones;
            responderSolicitudCancelacionConOpcionesResponse retVal = ((Timbrado40)(this)).responderSolicitudCancelacionConOpciones(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<responderSolicitudCancelacionConOpcionesResponse> Timbrado40.responderSolicitudCancelacionConOpcionesAsync(responderSolicitudCancelacionConOpcionesRequest request) {
            return base.Channel.responderSolicitudCancelacionConOpcionesAsync(request);
        }
        
        public System.Threading.Tasks.Task<responderSolicitudCancelacionConOpcionesResponse> responderSolicitudCancelacionConOpcionesAsync(string contrato, string usuario, string passwd, string rfcReceptor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            responderSolicitudCancelacionConOpcionesRequest inValue = new responderSolicitudCancelacionConOpcionesRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcReceptor = rfcReceptor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).responderSolicitudCancelacionConOpcionesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultarCfdiRelacionadosResponse Timbrado40.consultarCfdiRelacionados(consultarCfdiRelacionadosRequest request) {
            return base.Channel.consultarCfdiRelacionados(request);
        }
        
        public string consultarCfdiRelacionados(string contrato, string usuario, string passwd, string rfcEmisor, string rfcReceptor, string uuid, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            consultarCfdiRelacionadosRequest inValue = new consultarCfdiRelacionadosRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.rfcReceptor = rfcReceptor;
            inValue.uuid = uuid;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.opciones = opciones;
            consultarCfdiRelacionadosResponse retVal = ((Timbrado40)(this)).consultarCfdiRelacionados(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<consultarCfdiRelacionadosResponse> Timbrado40.consultarCfdiRelacionadosAsync(consultarCfdiRelacionadosRequest request) {
            return base.Channel.consultarCfdiRelacionadosAsync(request);
        }
        
        public System.Threading.Tasks.Task<consultarCfdiRelacionadosResponse> consultarCfdiRelacionadosAsync(string contrato, string usuario, string passwd, string rfcEmisor, string rfcReceptor, string uuid, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            consultarCfdiRelacionadosRequest inValue = new consultarCfdiRelacionadosRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.rfcReceptor = rfcReceptor;
            inValue.uuid = uuid;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).consultarCfdiRelacionadosAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultarEstatusComprobanteResponse Timbrado40.consultarEstatusComprobante(consultarEstatusComprobanteRequest request) {
            return base.Channel.consultarEstatusComprobante(request);
        }
        
        public string consultarEstatusComprobante(string contrato, string usuario, string passwd, string uuid, string rfcEmisor, string rfcReceptor, string total, string[] opciones) {
            consultarEstatusComprobanteRequest inValue = new consultarEstatusComprobanteRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            inValue.rfcEmisor = rfcEmisor;
            inValue.rfcReceptor = rfcReceptor;
            inValue.total = total;
            inValue.opciones = opciones;
            consultarEstatusComprobanteResponse retVal = ((Timbrado40)(this)).consultarEstatusComprobante(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<consultarEstatusComprobanteResponse> Timbrado40.consultarEstatusComprobanteAsync(consultarEstatusComprobanteRequest request) {
            return base.Channel.consultarEstatusComprobanteAsync(request);
        }
        
        public System.Threading.Tasks.Task<consultarEstatusComprobanteResponse> consultarEstatusComprobanteAsync(string contrato, string usuario, string passwd, string uuid, string rfcEmisor, string rfcReceptor, string total, string[] opciones) {
            consultarEstatusComprobanteRequest inValue = new consultarEstatusComprobanteRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            inValue.rfcEmisor = rfcEmisor;
            inValue.rfcReceptor = rfcReceptor;
            inValue.total = total;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).consultarEstatusComprobanteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultarDisponibilidadServicioResponse Timbrado40.consultarDisponibilidadServicio(consultarDisponibilidadServicioRequest request) {
            return base.Channel.consultarDisponibilidadServicio(request);
        }
        
        public resultDisponibilidadServicio consultarDisponibilidadServicio(string contrato, string usuario, string passwd) {
            consultarDisponibilidadServicioRequest inValue = new consultarDisponibilidadServicioRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            consultarDisponibilidadServicioResponse retVal = ((Timbrado40)(this)).consultarDisponibilidadServicio(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<consultarDisponibilidadServicioResponse> Timbrado40.consultarDisponibilidadServicioAsync(consultarDisponibilidadServicioRequest request) {
            return base.Channel.consultarDisponibilidadServicioAsync(request);
        }
        
        public System.Threading.Tasks.Task<consultarDisponibilidadServicioResponse> consultarDisponibilidadServicioAsync(string contrato, string usuario, string passwd) {
            consultarDisponibilidadServicioRequest inValue = new consultarDisponibilidadServicioRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            return ((Timbrado40)(this)).consultarDisponibilidadServicioAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbradoResponse Timbrado40.timbrado(timbradoRequest request) {
            return base.Channel.timbrado(request);
        }
        
        public string timbrado(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            timbradoRequest inValue = new timbradoRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.opciones = opciones;
            timbradoResponse retVal = ((Timbrado40)(this)).timbrado(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timbradoResponse> Timbrado40.timbradoAsync(timbradoRequest request) {
            return base.Channel.timbradoAsync(request);
        }
        
        public System.Threading.Tasks.Task<timbradoResponse> timbradoAsync(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            timbradoRequest inValue = new timbradoRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.opciones = opciones;
            return ((Timbrado40)(this)).timbradoAsync(inValue);
        }
    }
}
