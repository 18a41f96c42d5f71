using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Xunit;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// Starts stubs/Pac (start.sh) when nothing listens on the endpoint's port.
    /// </summary>
    public sealed class Pac
    {
        public Pac()
        {
            if (Escucha()) return;
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (raiz != null && !File.Exists(Path.Combine(raiz, "stubs", "Pac", "start.sh"))) raiz = Path.GetDirectoryName(raiz);
            Assert.NotNull(raiz);
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(raiz, "stubs", "Pac", "start.sh") + "\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        static bool Escucha()
        {
            try
            {
                using (TcpClient c = new TcpClient()) { c.Connect("127.0.0.1", 3985); return true; }
            }
            catch (SocketException) { return false; }
        }
    }

    public class TimbradoTests : IClassFixture<Pac>
    {
        // Each run its own account, so balances start fresh.
        readonly string _usuario = "pruebas" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly claseAssortedBase _ab = new claseAssortedBase();

        static DateTime Ahora()
        {
            DateTime d = DateTime.Now.AddMinutes(-1);
            return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
        }

        RespuestaProdigia Timbrar(string xml)
        {
            string r = new proWS40.Timbrado40Client().timbrado("contrato1", _usuario, "clave1", xml, new[] { "CONSULTAR_SALDO", "VERIFICAR_SERIE_FOLIO" });
            return _ab.ObtenerRespuestaProdigia(r);
        }

        static string Sellar(Comprobante c)
        {
            return new zzGenerarXML().GuardarXMLPorCertificado(c, Csd.Cer, Csd.Key, Csd.Clave, "factura");
        }

        [Fact]
        public void UnaFacturaSelladaSeTimbraYSeCancelaConSuAcuse()
        {
            Comprobante c = Csd.Factura(Ahora(), "CACX7605101P8");
            c.Folio = Guid.NewGuid().ToString("N").Substring(0, 10);
            RespuestaProdigia r = Timbrar(Sellar(c));

            Assert.True(r.TimbradoOk, r.Mensaje);
            Assert.Equal("0", r.Codigo);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(r.Xml);
            XmlElement tfd = (XmlElement)doc.GetElementsByTagName("tfd:TimbreFiscalDigital")[0];
            string uuid = tfd.GetAttribute("UUID");
            Assert.Equal(36, uuid.Length);
            Assert.Equal(doc.DocumentElement.GetAttribute("Sello"), tfd.GetAttribute("SelloCFD"));
            Assert.NotEmpty(tfd.GetAttribute("SelloSAT"));
            int saldo = int.Parse(r.Saldo);

            // The same folio again gives the first stamp back (307), without spending a stamp.
            RespuestaProdigia otra = Timbrar(Sellar(c));
            Assert.False(otra.TimbradoOk);
            Assert.Equal("307", otra.Codigo);
            Assert.Contains(uuid, otra.Xml);

            proWS40.Timbrado40Client ws = new proWS40.Timbrado40Client();
            string cadena = uuid + "|CACX7605101P8|EKU9003173C9|338.00|02";
            RespuestaProdigia cancelada = _ab.ObtenerRespuestaProdigia(ws.cancelar("contrato1", _usuario, "clave1", "EKU9003173C9", new[] { cadena },
                File.ReadAllBytes(Csd.Cer), File.ReadAllBytes(Csd.Key), Csd.Clave));
            Assert.True(cancelada.StatusOk, cancelada.Mensaje);
            Assert.Equal("201", cancelada.Codigo);
            RespuestaProdigia acuse = _ab.ObtenerRespuestaProdigia(ws.acuseCancelacion("contrato1", _usuario, "clave1", uuid));
            Assert.True(acuse.ConsultaOk);
            XmlDocument a = new XmlDocument();
            a.LoadXml(acuse.Xml);
            Assert.NotEmpty(((XmlElement)a.GetElementsByTagName("Acuse")[0]).GetAttribute("Fecha"));
            Assert.NotEmpty(a.GetElementsByTagName("ns2:SignatureValue")[0].InnerText);
            // Cancelling it again is answered as already cancelled.
            cancelada = _ab.ObtenerRespuestaProdigia(ws.cancelar("contrato1", _usuario, "clave1", "EKU9003173C9", new[] { cadena },
                File.ReadAllBytes(Csd.Cer), File.ReadAllBytes(Csd.Key), Csd.Clave));
            Assert.Equal("202", cancelada.Codigo);
            Assert.Equal(saldo, int.Parse(Timbrar(Sellar(Csd.Factura(Ahora(), "CACX7605101P8X"))).Saldo));
        }

        [Fact]
        public void ElServicioRechazaRfcMalFormadoSinConceptosYSelloQueNoCorresponde()
        {
            RespuestaProdigia r = Timbrar(Sellar(Csd.Factura(Ahora(), "CACX7605101P8X")));
            Assert.False(r.TimbradoOk);
            Assert.Equal("301", r.Codigo);
            Assert.Contains("RFC", r.Mensaje);

            Comprobante sin = Csd.Factura(Ahora(), "CACX7605101P8");
            sin.Conceptos.Concepto.Clear();
            r = Timbrar(Sellar(sin));
            Assert.Equal("301", r.Codigo);
            Assert.Contains("conceptos", r.Mensaje);

            // A value changed after sealing no longer matches the seal.
            string xml = Sellar(Csd.Factura(Ahora(), "CACX7605101P8")).Replace("Total=\"338.00\"", "Total=\"1338.00\"");
            r = Timbrar(xml);
            Assert.Equal("302", r.Codigo);
        }
    }
}
