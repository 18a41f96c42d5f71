// Stand-in for the PAC's Timbrado40 SOAP service: SOAP 1.1 envelope handling for the operations
// the program calls: timbrado, cancelar, consultarEstatusComprobante and acuseCancelacion (wrapped
// document/literal, namespace timbrado.ws.pade.mx, unqualified parts). Any other operation answers
// with a SOAP fault.
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace PacStandIn
{
    /// <summary>
    /// Loads the envelope with no XML resolver and gathers the operation's child elements by local
    /// name: repeated names keep every value, Uno takes the first and a missing name gives empty.
    /// It then calls the matching Timbrador method and wraps its escaped string in a Response
    /// envelope, with the namespace of the last part deciding whether the return element is
    /// qualified. Malformed XML, an empty body or an unknown operation give status 500 and a fault.
    /// </summary>
    public class Servicio
    {
        public const string NsServicio = "timbrado.ws.pade.mx";
        const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly Timbrador _timbrador;

        public Servicio(Timbrador timbrador)
        {
            _timbrador = timbrador;
        }

        public string Responder(string sobre, out int estado)
        {
            estado = 200;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(sobre);
            }
            catch (XmlException ex)
            {
                estado = 500;
                return Falla("soap:Client", "Sobre SOAP mal formado: " + ex.Message);
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", NsSoap);
            XmlElement op = doc.SelectSingleNode("/s:Envelope/s:Body/*", ns) as XmlElement;
            if (op == null)
            {
                estado = 500;
                return Falla("soap:Client", "Sin operación en el cuerpo SOAP");
            }
            // Parts are unqualified in the service's contract; Mono's WCF client sends them in the
            // wrapper's namespace and reads the reply's part the same way, so the reply follows
            // the form of the request.
            bool calificado = false;
            Dictionary<string, List<string>> p = new Dictionary<string, List<string>>();
            foreach (XmlNode n in op.ChildNodes)
            {
                if (n is XmlElement e)
                {
                    calificado = e.NamespaceURI == NsServicio;
                    if (!p.ContainsKey(e.LocalName)) p[e.LocalName] = new List<string>();
                    p[e.LocalName].Add(e.InnerText);
                }
            }
            string Uno(string k) => p.ContainsKey(k) ? p[k][0] : string.Empty;
            List<string> Varios(string k) => p.ContainsKey(k) ? p[k] : new List<string>();
            byte[] Bytes(string k) => Uno(k).Length > 0 ? Convert.FromBase64String(Uno(k)) : new byte[0];

            string resultado;
            switch (op.LocalName)
            {
                case "timbrado":
                    resultado = _timbrador.Timbrar(Uno("usuario"), Uno("passwd"), Uno("contrato"), Uno("cfdiXml"), Varios("opciones"));
                    break;
                case "cancelar":
                    resultado = _timbrador.Cancelar(Uno("usuario"), Uno("passwd"), Uno("contrato"), Uno("rfcEmisor"), Varios("arregloUUID"),
                        Bytes("cert"), Bytes("key"), Uno("keyPass"));
                    break;
                case "consultarEstatusComprobante":
                    resultado = _timbrador.ConsultarEstatus(Uno("usuario"), Uno("passwd"), Uno("contrato"), Uno("uuid"), Uno("rfcEmisor"),
                        Uno("rfcReceptor"), Uno("total"));
                    break;
                case "acuseCancelacion":
                    resultado = _timbrador.Acuse(Uno("usuario"), Uno("passwd"), Uno("contrato"), Uno("uuid"));
                    break;
                default:
                    estado = 500;
                    return Falla("soap:Client", "Operación no disponible en el servicio sustituto: " + op.LocalName);
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><S:Envelope xmlns:S=\"" + NsSoap + "\"><S:Body><ns2:" + op.LocalName
                + "Response xmlns:ns2=\"" + NsServicio + "\">" + (calificado ? "<ns2:return>" : "<return>") + SecurityElement.Escape(resultado)
                + (calificado ? "</ns2:return>" : "</return>") + "</ns2:" + op.LocalName
                + "Response></S:Body></S:Envelope>";
        }

        static string Falla(string codigo, string texto)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><S:Envelope xmlns:S=\"" + NsSoap + "\"><S:Body><S:Fault><faultcode>S:"
                + codigo.Substring(codigo.IndexOf(':') + 1) + "</faultcode><faultstring>" + SecurityElement.Escape(texto)
                + "</faultstring></S:Fault></S:Body></S:Envelope>";
        }
    }
}
