// Message classes of the Timbrado40 stamping service that Timbrado40Client and its contract name:
// one request and one response per operation, in the shape the WCF proxy generator gives them
// (wrapped document/literal, unqualified parts, XmlSerializer).
namespace Versatil.proWS40
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelarConOpciones", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cancelarConOpcionesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string rfcEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("arregloUUID")]
        public string[] arregloUUID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cert;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string keyPass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public cancelarConOpcionesRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelarConOpcionesResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cancelarConOpcionesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public cancelarConOpcionesResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoCfdi", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoCfdiRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string cfdiXml;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cert;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string keyPass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public bool prueba;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public timbradoCfdiRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoCfdiResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoCfdiResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public timbradoCfdiResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarPeticionesPendientes", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarPeticionesPendientesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string rfcReceptor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public consultarPeticionesPendientesRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarPeticionesPendientesResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarPeticionesPendientesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public consultarPeticionesPendientesResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoBase64Request
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string cfdiXmlBase64;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public timbradoBase64Request()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64Response", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoBase64Response
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public timbradoBase64Response()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoConCSD", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoConCSDRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string cfdiXml;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cert;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string keyPass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public bool prueba;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public timbradoConCSDRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoConCSDResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoConCSDResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public timbradoConCSDResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64Prueba", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoBase64PruebaRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string cfdiXmlBase64;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public timbradoBase64PruebaRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64PruebaResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoBase64PruebaResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public timbradoBase64PruebaResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="enviarXmlAndPdfPorCorreo", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class enviarXmlAndPdfPorCorreoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string uuid;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string destinatarios;

        public enviarXmlAndPdfPorCorreoRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="enviarXmlAndPdfPorCorreoResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class enviarXmlAndPdfPorCorreoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public enviarXmlAndPdfPorCorreoResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoPrueba", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoPruebaRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string cfdiXml;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public timbradoPruebaRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoPruebaResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoPruebaResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public timbradoPruebaResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cfdiPorUUID", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cfdiPorUUIDRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string uuid;

        public cfdiPorUUIDRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cfdiPorUUIDResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cfdiPorUUIDResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public cfdiPorUUIDResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cfdiPorEmisorSerieFolio", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cfdiPorEmisorSerieFolioRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string rfcEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string serie;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string folio;

        public cfdiPorEmisorSerieFolioRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cfdiPorEmisorSerieFolioResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cfdiPorEmisorSerieFolioResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public cfdiPorEmisorSerieFolioResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelar", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cancelarRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string rfcEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("arregloUUID")]
        public string[] arregloUUID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cert;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string keyPass;

        public cancelarRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelarResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cancelarResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public cancelarResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acuseCancelacion", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class acuseCancelacionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string uuid;

        public acuseCancelacionRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acuseCancelacionResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class acuseCancelacionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public acuseCancelacionResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="responderSolicitudCancelacionConOpciones", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class responderSolicitudCancelacionConOpcionesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string rfcReceptor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("arregloUUID")]
        public string[] arregloUUID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cert;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string keyPass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public responderSolicitudCancelacionConOpcionesRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="responderSolicitudCancelacionConOpcionesResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class responderSolicitudCancelacionConOpcionesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public responderSolicitudCancelacionConOpcionesResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarCfdiRelacionados", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarCfdiRelacionadosRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string rfcEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string rfcReceptor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string uuid;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cert;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string keyPass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public consultarCfdiRelacionadosRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarCfdiRelacionadosResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarCfdiRelacionadosResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public consultarCfdiRelacionadosResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarEstatusComprobante", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarEstatusComprobanteRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string uuid;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string rfcEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string rfcReceptor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string total;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public consultarEstatusComprobanteRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarEstatusComprobanteResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarEstatusComprobanteResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public consultarEstatusComprobanteResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarDisponibilidadServicio", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarDisponibilidadServicioRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        public consultarDisponibilidadServicioRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarDisponibilidadServicioResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class consultarDisponibilidadServicioResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public resultDisponibilidadServicio @return;

        public consultarDisponibilidadServicioResponse()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbrado", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string contrato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string passwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string cfdiXml;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("opciones")]
        public string[] opciones;

        public timbradoRequest()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public timbradoResponse()
        {
        }
    }

    /// <summary>
    /// Reply of consultarDisponibilidadServicio; nothing in the program reads its fields.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="timbrado.ws.pade.mx")]
    public partial class resultDisponibilidadServicio
    {
    }
}
