namespace Versatil.proWSH
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;


    [ServiceContractAttribute(Namespace = "http://rfc.ws.pade.prodigia.mx/", ConfigurationName = "proWSH.ConsultaRfc")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ConsultaRfc
    {

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerPdfRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerPdfResponse")]
        obtenerPdfResponse obtenerPdf(obtenerPdfRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerPdfRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerPdfResponse")]
        Task<obtenerPdfResponse> obtenerPdfAsync(obtenerPdfRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/generarPdfRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/generarPdfResponse")]
        generarPdfResponse generarPdf(generarPdfRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/generarPdfRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/generarPdfResponse")]
        Task<generarPdfResponse> generarPdfAsync(generarPdfRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerSaldoRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerSaldoResponse")]
        obtenerSaldoResponse obtenerSaldo(obtenerSaldoRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerSaldoRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerSaldoResponse")]
        Task<obtenerSaldoResponse> obtenerSaldoAsync(obtenerSaldoRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerXmlPdfRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerXmlPdfResponse")]
        obtenerXmlPdfResponse obtenerXmlPdf(obtenerXmlPdfRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerXmlPdfRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/obtenerXmlPdfResponse")]
        Task<obtenerXmlPdfResponse> obtenerXmlPdfAsync(obtenerXmlPdfRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/consultarTransaccionesRealizadasRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/consultarTransaccionesRealizadasResponse")]
        consultarTransaccionesRealizadasResponse consultarTransaccionesRealizadas(consultarTransaccionesRealizadasRequest request);

        [OperationContract(Action = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/consultarTransaccionesRealizadasRequest", ReplyAction = "http://rfc.ws.pade.prodigia.mx/ConsultaRfc/consultarTransaccionesRealizadasResponse")]
        Task<consultarTransaccionesRealizadasResponse> consultarTransaccionesRealizadasAsync(consultarTransaccionesRealizadasRequest request);
    }
}
