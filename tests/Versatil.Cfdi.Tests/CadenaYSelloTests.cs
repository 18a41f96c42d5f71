/*
 * Checks CFDI building without the database. It covers the invoice-level tax grouping from concept
 * taxes, the original string built from the voucher's nodes, rounding in the sealed XML, and the
 * seal, which must verify with the test certificate's public key. Csd supplies the voucher and key
 * files, and a fixed date keeps the expected string stable.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Xunit;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    public class CadenaYSelloTests
    {
        /// <summary>
        /// Fixed issue date, so the original string can be compared literally.
        /// </summary>
        static readonly DateTime Fecha = new DateTime(2026, 1, 2, 10, 11, 12);

        /// <summary>
        /// Builds and seals a voucher with the test CSD and returns the root element of the result.
        /// </summary>
        static XmlElement Sellado(Comprobante c)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(new zzGenerarXML().GuardarXMLPorCertificado(c, Csd.Cer, Csd.Key, Csd.Clave, "factura"));
            return doc.DocumentElement;
        }

        [Fact]
        public void LosImpuestosDelComprobanteAgrupanPorImpuestoYTasaYSumanSusTotales()
        {
            claseAssortedBase ab = new claseAssortedBase();
            Concepto c8 = Csd.Concepto("ART3", "ARTICULO TRES", 1, 50, 0);
            // Csd.Concepto always adds 16 %; this concept is switched to 8 %, with 50 × 0.08 = 4.
            c8.Impuestos.Traslados[0].TasaOCuota = 0.08m;
            c8.Impuestos.Traslados[0].Importe = 4;
            // Traced: ART1 2 × 100 = 200, IVA 32. ART2 100, IVA 16, ISR withheld 10. ART3 50 at 8
            // %, IVA 4.
            Impuestos i = ab.ImpuestosCfdi(new System.Collections.Generic.List<Concepto>() {
                Csd.Concepto("ART1", "UNO", 2, 100, 0), Csd.Concepto("ART2", "DOS", 1, 100, 0.10m), c8 });

            // One group for 16 % and one for 8 %.
            Assert.Equal(2, i.Traslados.Count);
            Traslado t16 = i.Traslados.Find(t => t.TasaOCuota == 0.16m);
            // The 16 % group sums 200 + 100 = 300 base and 32 + 16 = 48 tax.
            Assert.Equal(300m, t16.Basee);
            Assert.Equal(48m, t16.Importe);
            // 48 + 4 across both rates.
            Assert.Equal(52m, i.TotalImpuestosTrasladados);
            Assert.Single(i.Retenciones);
            Assert.Equal(10m, i.TotalImpuestosRetenidos);
            // No concept with taxes: no invoice-level node at all.
            Concepto sin = Csd.Concepto("ART4", "CUATRO", 1, 10, 0);
            // With no transferred or withheld taxes left, ImpuestosCfdi returns null.
            sin.Impuestos.Traslados.Clear();
            Assert.Null(ab.ImpuestosCfdi(new System.Collections.Generic.List<Concepto>() { sin }));
        }

        [Fact]
        public void LaCadenaOriginalSigueElOrdenDelEsquemaConLosTotalesTrasSusImpuestos()
        {
            zzGenerarXML.Nodo raiz = zzGenerarXML.ConstruirNodos(Csd.Factura(Fecha, "CACX7605101P8"), Csd.Numero);
            string cadena = zzGenerarXML.CadenaOriginal(raiz);

            // The receptor's name is given with a double and a trailing space but appears
            // collapsed and trimmed. Rates carry six decimals. At invoice level the withholdings
            // come first, each total right after its own taxes.
            Assert.Equal("||4.0|A|15|2026-01-02T10:11:12|01|30001000000500000001|300.00|MXN|338.00|I|01|PUE|06000"
                + "|EKU9003173C9|EMPRESA DE PRUEBA|601"
                + "|CACX7605101P8|CLIENTE DE PRUEBA|06000|612|G03"
                + "|01010101|ART1|2|H87|PIEZA|ARTICULO UNO|100.00|200.00|02|200.00|002|Tasa|0.160000|32.00"
                + "|01010101|ART2|1|H87|PIEZA|ARTICULO DOS|100.00|100.00|02|100.00|002|Tasa|0.160000|16.00|100.00|001|Tasa|0.100000|10.00"
                + "|001|10.00|10.00|300.00|002|Tasa|0.160000|48.00|48.00||", cadena);
        }

        [Fact]
        public void LosImportesDelComprobanteRedondeanADosDecimalesYElTotalSumaLosRedondeados()
        {
            Comprobante c = Csd.Factura(Fecha, "CACX7605101P8");
            c.Impuestos = new Impuestos();
            // Both tax amounts sit exactly at a half cent.
            c.Impuestos.Traslados.Add(new Traslado() { Basee = 0.78125m, Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = 0.16m, Importe = 0.125m });
            c.Impuestos.Traslados.Add(new Traslado() { Basee = 1.5625m, Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = 0.08m, Importe = 0.125m });
            c.Impuestos.TotalImpuestosTrasladados = 0.25m;
            // 2.345 becomes 2.35 below, so the midpoint rounds up, not to even.
            c.SubTotal = 2.345m;

            XmlElement e = Sellado(c);
            Assert.Equal("2.35", e.GetAttribute("SubTotal"));
            // Concepts have Impuestos nodes too; the invoice-level one is the last in document
            // order.
            XmlElement imp = (XmlElement)e.GetElementsByTagName("cfdi:Impuestos")[e.GetElementsByTagName("cfdi:Impuestos").Count - 1];
            Assert.Equal("0.13", ((XmlElement)imp.GetElementsByTagName("cfdi:Traslado")[0]).GetAttribute("Importe"));
            Assert.Equal("0.13", ((XmlElement)imp.GetElementsByTagName("cfdi:Traslado")[1]).GetAttribute("Importe"));
            // The total is 0.13 + 0.13 from the rounded amounts, not the 0.25 that was set.
            Assert.Equal("0.26", imp.GetAttribute("TotalImpuestosTrasladados"));
            // Concept amounts keep up to six decimals.
            c.Conceptos.Concepto[0].ValorUnitario = 33.3333333m;
            e = Sellado(c);
            Assert.Equal("33.333333", ((XmlElement)e.GetElementsByTagName("cfdi:Concepto")[0]).GetAttribute("ValorUnitario"));
        }

        [Fact]
        public void ElSelloEsSha256ConRsaDeLaCadenaConLaLlaveDelCsdYLlevaSuCertificado()
        {
            string xml = new zzGenerarXML().GuardarXMLPorCertificado(Csd.Factura(Fecha, "CACX7605101P8"), Csd.Cer, Csd.Key, Csd.Clave, "factura");

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlElement c = doc.DocumentElement;
            Assert.Equal(Csd.Numero, c.GetAttribute("NoCertificado"));
            byte[] cer = System.IO.File.ReadAllBytes(Csd.Cer);
            // The Certificado attribute is the certificate file's bytes in Base64.
            Assert.Equal(Convert.ToBase64String(cer), c.GetAttribute("Certificado"));
            // Rebuilt from a fresh voucher with the same data; it must equal the string that was
            // signed.
            string cadena = zzGenerarXML.CadenaOriginal(zzGenerarXML.ConstruirNodos(Csd.Factura(Fecha, "CACX7605101P8"), Csd.Numero));
            RSA publica = new X509Certificate2(cer).GetRSAPublicKey();
            // Verifies the seal as an RSA PKCS#1 v1.5 signature over the UTF-8 bytes with SHA-256.
            Assert.True(publica.VerifyData(Encoding.UTF8.GetBytes(cadena), Convert.FromBase64String(c.GetAttribute("Sello")),
                HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }
    }
}
