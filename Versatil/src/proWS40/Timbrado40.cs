namespace Versatil.proWS40
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.CodeDom.Compiler;

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="timbrado.ws.pade.mx", ConfigurationName="proWS40.Timbrado40")]
    public interface Timbrado40
    {
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cancelarConOpcionesRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cancelarConOpcionesResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        cancelarConOpcionesResponse cancelarConOpciones(cancelarConOpcionesRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cancelarConOpcionesRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cancelarConOpcionesResponse")]
        System.Threading.Tasks.Task<cancelarConOpcionesResponse> cancelarConOpcionesAsync(cancelarConOpcionesRequest request);
        
        [OperationContractAttribute(Action="timbradoCfdi", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoCfdiResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        timbradoCfdiResponse timbradoCfdi(timbradoCfdiRequest request);
        
        [OperationContractAttribute(Action="timbradoCfdi", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoCfdiResponse")]
        System.Threading.Tasks.Task<timbradoCfdiResponse> timbradoCfdiAsync(timbradoCfdiRequest request);
        
        [OperationContractAttribute(Action="consultarPeticionesPendientes", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarPeticionesPendientesResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        consultarPeticionesPendientesResponse consultarPeticionesPendientes(consultarPeticionesPendientesRequest request);
        
        [OperationContractAttribute(Action="consultarPeticionesPendientes", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarPeticionesPendientesResponse")]
        System.Threading.Tasks.Task<consultarPeticionesPendientesResponse> consultarPeticionesPendientesAsync(consultarPeticionesPendientesRequest request);
        
        [OperationContractAttribute(Action="timbradoBase64", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoBase64Response")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        timbradoBase64Response timbradoBase64(timbradoBase64Request request);
        
        [OperationContractAttribute(Action="timbradoBase64", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoBase64Response")]
        System.Threading.Tasks.Task<timbradoBase64Response> timbradoBase64Async(timbradoBase64Request request);
        
        [OperationContractAttribute(Action="timbradoConCSD", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoConCSDResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        timbradoConCSDResponse timbradoConCSD(timbradoConCSDRequest request);
        
        [OperationContractAttribute(Action="timbradoConCSD", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoConCSDResponse")]
        System.Threading.Tasks.Task<timbradoConCSDResponse> timbradoConCSDAsync(timbradoConCSDRequest request);
        
        [OperationContractAttribute(Action="timbradoBase64Prueba", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoBase64PruebaResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        timbradoBase64PruebaResponse timbradoBase64Prueba(timbradoBase64PruebaRequest request);
        
        [OperationContractAttribute(Action="timbradoBase64Prueba", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoBase64PruebaResponse")]
        System.Threading.Tasks.Task<timbradoBase64PruebaResponse> timbradoBase64PruebaAsync(timbradoBase64PruebaRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/enviarXmlAndPdfPorCorreoRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/enviarXmlAndPdfPorCorreoResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        enviarXmlAndPdfPorCorreoResponse enviarXmlAndPdfPorCorreo(enviarXmlAndPdfPorCorreoRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/enviarXmlAndPdfPorCorreoRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/enviarXmlAndPdfPorCorreoResponse")]
        System.Threading.Tasks.Task<enviarXmlAndPdfPorCorreoResponse> enviarXmlAndPdfPorCorreoAsync(enviarXmlAndPdfPorCorreoRequest request);
        
        [OperationContractAttribute(Action="timbradoPrueba", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoPruebaResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        timbradoPruebaResponse timbradoPrueba(timbradoPruebaRequest request);
        
        [OperationContractAttribute(Action="timbradoPrueba", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoPruebaResponse")]
        System.Threading.Tasks.Task<timbradoPruebaResponse> timbradoPruebaAsync(timbradoPruebaRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cfdiPorUUIDRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cfdiPorUUIDResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        cfdiPorUUIDResponse cfdiPorUUID(cfdiPorUUIDRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cfdiPorUUIDRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cfdiPorUUIDResponse")]
        System.Threading.Tasks.Task<cfdiPorUUIDResponse> cfdiPorUUIDAsync(cfdiPorUUIDRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cfdiPorEmisorSerieFolioRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cfdiPorEmisorSerieFolioResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        cfdiPorEmisorSerieFolioResponse cfdiPorEmisorSerieFolio(cfdiPorEmisorSerieFolioRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cfdiPorEmisorSerieFolioRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cfdiPorEmisorSerieFolioResponse")]
        System.Threading.Tasks.Task<cfdiPorEmisorSerieFolioResponse> cfdiPorEmisorSerieFolioAsync(cfdiPorEmisorSerieFolioRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cancelarRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cancelarResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        cancelarResponse cancelar(cancelarRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/cancelarRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/cancelarResponse")]
        System.Threading.Tasks.Task<cancelarResponse> cancelarAsync(cancelarRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/acuseCancelacionRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/acuseCancelacionResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        acuseCancelacionResponse acuseCancelacion(acuseCancelacionRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/acuseCancelacionRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/acuseCancelacionResponse")]
        System.Threading.Tasks.Task<acuseCancelacionResponse> acuseCancelacionAsync(acuseCancelacionRequest request);
        
        [OperationContractAttribute(Action="responderSolicitudCancelacionConOpciones", ReplyAction="timbrado.ws.pade.mx/Timbrado40/responderSolicitudCancelacionConOpcionesRespon" +
            "se")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        responderSolicitudCancelacionConOpcionesResponse responderSolicitudCancelacionConOpciones(responderSolicitudCancelacionConOpcionesRequest request);
        
        [OperationContractAttribute(Action="responderSolicitudCancelacionConOpciones", ReplyAction="timbrado.ws.pade.mx/Timbrado40/responderSolicitudCancelacionConOpcionesRespon" +
            "se")]
        System.Threading.Tasks.Task<responderSolicitudCancelacionConOpcionesResponse> responderSolicitudCancelacionConOpcionesAsync(responderSolicitudCancelacionConOpcionesRequest request);
        
        [OperationContractAttribute(Action="consultarCfdiRelacionados", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarCfdiRelacionadosResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        consultarCfdiRelacionadosResponse consultarCfdiRelacionados(consultarCfdiRelacionadosRequest request);
        
        [OperationContractAttribute(Action="consultarCfdiRelacionados", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarCfdiRelacionadosResponse")]
        System.Threading.Tasks.Task<consultarCfdiRelacionadosResponse> consultarCfdiRelacionadosAsync(consultarCfdiRelacionadosRequest request);
        
        [OperationContractAttribute(Action="consultarEstatusComprobante", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarEstatusComprobanteResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        consultarEstatusComprobanteResponse consultarEstatusComprobante(consultarEstatusComprobanteRequest request);
        
        [OperationContractAttribute(Action="consultarEstatusComprobante", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarEstatusComprobanteResponse")]
        System.Threading.Tasks.Task<consultarEstatusComprobanteResponse> consultarEstatusComprobanteAsync(consultarEstatusComprobanteRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/consultarDisponibilidadServicioRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarDisponibilidadServicioResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        consultarDisponibilidadServicioResponse consultarDisponibilidadServicio(consultarDisponibilidadServicioRequest request);
        
        [OperationContractAttribute(Action="timbrado.ws.pade.mx/Timbrado40/consultarDisponibilidadServicioRequest", ReplyAction="timbrado.ws.pade.mx/Timbrado40/consultarDisponibilidadServicioResponse")]
        System.Threading.Tasks.Task<consultarDisponibilidadServicioResponse> consultarDisponibilidadServicioAsync(consultarDisponibilidadServicioRequest request);
        
        [OperationContractAttribute(Action="timbrado", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        timbradoResponse timbrado(timbradoRequest request);
        
        [OperationContractAttribute(Action="timbrado", ReplyAction="timbrado.ws.pade.mx/Timbrado40/timbradoResponse")]
        System.Threading.Tasks.Task<timbradoResponse> timbradoAsync(timbradoRequest request);
    }
}
