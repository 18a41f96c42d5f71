// Stand-in for the PAC's Timbrado40 SOAP service, its stamping work: accounts with a stamp
// balance, checks of the CFDI received, the TimbreFiscalDigital, cancellation by UUID with its
// receipt, and status queries.
// Replies are the XML documents the program reads (claseAssortedBase.ObtenerRespuestaProdigia):
// servicioTimbrado, servicioCancel, servicioConsulta and servicioConsultaComprobante.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace PacStandIn
{
    public class Timbrador
    {
        public const string NsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        const string NsXsi = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// Every stamp, and the subject of the certificate made below, carries this fixed RFC in
        /// this stub, not the RFC of a registered PAC.
        /// </summary>
        const string RfcProvCertif = "SPS100101AA0";
        static readonly Regex Rfc = new Regex("^[A-ZÑ&]{3,4}[0-9]{6}[A-Z0-9]{3}$");
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        readonly string _datos;
        readonly int _saldoInicial;
        readonly object _candado = new object();
        readonly RSA _llave;
        readonly string _noCertificadoSat;

        public Timbrador(string datos, int saldoinicial)
        {
            _datos = datos;
            _saldoInicial = saldoinicial;
            foreach (string d in new[] { "", "cfdi", "sellos", "seriefolio", "cancelados" })
            {
                Directory.CreateDirectory(Path.Combine(_datos, d));
            }
            // The stand-in's own seal key and certificate, made on first start and kept, so stamps
            // stay verifiable across restarts.
            string pfx = Path.Combine(_datos, "pac.pfx");
            X509Certificate2 cert;
            if (File.Exists(pfx))
            {
                cert = X509CertificateLoader.LoadPkcs12FromFile(pfx, string.Empty, X509KeyStorageFlags.Exportable);
            }
            else
            {
                // The seal certificate is self-signed and made here, while real stamps are sealed
                // with a certificate the SAT issues. SelloSAT and NoCertificadoSAT from this stub
                // therefore verify only against pac.pfx, not against the SAT's published
                // certificates.
                using (RSA rsa = RSA.Create(2048))
                {
                    CertificateRequest req = new CertificateRequest("CN=PAC SUSTITUTO DE PRUEBA, x500UniqueIdentifier=" + RfcProvCertif, rsa,
                        HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    byte[] serie = Encoding.ASCII.GetBytes("00001000000700000001");
                    using (X509Certificate2 hecho = req.Create(req.SubjectName, X509SignatureGenerator.CreateForRSA(rsa, RSASignaturePadding.Pkcs1),
                        DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(10), serie))
                    {
                        File.WriteAllBytes(pfx, hecho.CopyWithPrivateKey(rsa).Export(X509ContentType.Pkcs12, string.Empty));
                    }
                }
                cert = X509CertificateLoader.LoadPkcs12FromFile(pfx, string.Empty, X509KeyStorageFlags.Exportable);
            }
            _llave = cert.GetRSAPrivateKey();
            _noCertificadoSat = NumeroCertificado(cert);
        }

        public static string NumeroCertificado(X509Certificate2 cert)
        {
            return Encoding.ASCII.GetString(Convert.FromHexString(cert.SerialNumber));
        }

        /// <summary>
        /// The RFC in a CSD's subject (x500UniqueIdentifier, "RFC / RFC of the legal
        /// representative"): the first one.
        /// </summary>
        public static string RfcDeCertificado(X509Certificate2 cert)
        {
            foreach (X500RelativeDistinguishedName rdn in cert.SubjectName.EnumerateRelativeDistinguishedNames())
            {
                if (rdn.GetSingleElementType().Value == "2.5.4.45")
                {
                    return (rdn.GetSingleElementValue() ?? string.Empty).Split('/')[0].Trim();
                }
            }
            return string.Empty;
        }

        #region cuentas

        /// <summary>
        /// Accounts are kept in cuentas.txt (usuario|passwd|contrato|saldo). An account not yet
        /// there is opened on its first call with the starting balance; after that its password and
        /// contract must match.
        /// </summary>
        bool Autenticar(string usuario, string passwd, string contrato, out int saldo, out string error)
        {
            saldo = 0;
            error = string.Empty;
            if (usuario.Length == 0)
            {
                error = "Usuario no proporcionado";
                return false;
            }
            Dictionary<string, string[]> cuentas = LeerCuentas();
            // Any unknown user is opened here with the starting balance, so any user name is
            // accepted on its first call. A real PAC accepts only accounts already registered with
            // it.
            if (!cuentas.TryGetValue(usuario, out string[] c))
            {
                c = new[] { usuario, passwd, contrato, _saldoInicial.ToString(Inv) };
                cuentas[usuario] = c;
                GuardarCuentas(cuentas);
            }
            if (c[1] != passwd || c[2] != contrato)
            {
                error = "Usuario, contraseña o contrato incorrectos";
                return false;
            }
            saldo = int.Parse(c[3], Inv);
            return true;
        }

        Dictionary<string, string[]> LeerCuentas()
        {
            Dictionary<string, string[]> cuentas = new Dictionary<string, string[]>();
            string ruta = Path.Combine(_datos, "cuentas.txt");
            if (File.Exists(ruta))
            {
                foreach (string l in File.ReadAllLines(ruta))
                {
                    string[] c = l.Split('|');
                    if (c.Length == 4) cuentas[c[0]] = c;
                }
            }
            return cuentas;
        }

        void GuardarCuentas(Dictionary<string, string[]> cuentas)
        {
            File.WriteAllLines(Path.Combine(_datos, "cuentas.txt"), cuentas.Values.Select(c => string.Join("|", c)));
        }

        void Descontar(string usuario)
        {
            Dictionary<string, string[]> cuentas = LeerCuentas();
            string[] c = cuentas[usuario];
            c[3] = (int.Parse(c[3], Inv) - 1).ToString(Inv);
            GuardarCuentas(cuentas);
        }

        #endregion

        #region timbrado

        static string Elemento(string nombre, params (string, string)[] hijos)
        {
            StringBuilder sb = new StringBuilder("<" + nombre + ">");
            foreach ((string n, string v) in hijos)
            {
                if (v == null) continue;
                sb.Append("<" + n + ">" + System.Security.SecurityElement.Escape(v) + "</" + n + ">");
            }
            return sb.Append("</" + nombre + ">").ToString();
        }

        static string RespuestaTimbrado(bool ok, string codigo, string mensaje, string saldo, string xml)
        {
            return Elemento("servicioTimbrado", ("timbradoOk", ok ? "true" : "false"), ("codigo", codigo), ("mensaje", mensaje),
                ("saldo", saldo), ("xmlBase64", xml == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(xml))));
        }

        public string Timbrar(string usuario, string passwd, string contrato, string cfdixml, List<string> opciones)
        {
            lock (_candado)
            {
                if (!Autenticar(usuario, passwd, contrato, out int saldo, out string error))
                {
                    return RespuestaTimbrado(false, "601", error, null, null);
                }
                string saldotexto = opciones.Contains("CONSULTAR_SALDO") ? saldo.ToString(Inv) : null;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.PreserveWhitespace = true;
                try
                {
                    doc.LoadXml(cfdixml);
                }
                catch (XmlException ex)
                {
                    return RespuestaTimbrado(false, "301", "XML mal formado: " + ex.Message, saldotexto, null);
                }
                XmlElement c = doc.DocumentElement;
                if (c.LocalName != "Comprobante" || c.NamespaceURI != CadenaOriginal.NsCfdi || c.GetAttribute("Version") != "4.0")
                {
                    return RespuestaTimbrado(false, "301", "XML mal formado: no es un CFDI 4.0", saldotexto, null);
                }
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("cfdi", CadenaOriginal.NsCfdi);
                ns.AddNamespace("tfd", NsTfd);
                XmlElement timbre = c.SelectSingleNode("cfdi:Complemento/tfd:TimbreFiscalDigital", ns) as XmlElement;
                if (timbre != null)
                {
                    string previo = LeerCfdi(timbre.GetAttribute("UUID"));
                    return RespuestaTimbrado(false, "307", "El CFDI contiene un timbre previo", saldotexto, previo ?? cfdixml);
                }
                string llaveSello = Hash(c.GetAttribute("Sello"));
                string uuidPrevio = LeerIndice("sellos", llaveSello);
                XmlElement emisor = c.SelectSingleNode("cfdi:Emisor", ns) as XmlElement;
                XmlElement receptor = c.SelectSingleNode("cfdi:Receptor", ns) as XmlElement;
                string llaveSerieFolio = emisor == null ? string.Empty : emisor.GetAttribute("Rfc") + "_" + c.GetAttribute("Serie") + "_" + c.GetAttribute("Folio");
                if (uuidPrevio == null && opciones.Contains("VERIFICAR_SERIE_FOLIO") && c.GetAttribute("Folio").Length > 0)
                {
                    uuidPrevio = LeerIndice("seriefolio", llaveSerieFolio);
                }
                if (uuidPrevio != null)
                {
                    return RespuestaTimbrado(false, "307", "El CFDI contiene un timbre previo", saldotexto, LeerCfdi(uuidPrevio));
                }

                // Only the few required attributes below, the concepts, the RFC pattern, the
                // certificate, the dates and the seal are checked in this stub. The schema and the
                // SAT's catalog and arithmetic rules for CFDI 4.0, which a real PAC applies before
                // stamping, are not checked.
                string falta = Faltante(c, "Fecha Sello NoCertificado Certificado SubTotal Moneda Total TipoDeComprobante Exportacion LugarExpedicion")
                    ?? (emisor == null ? "Emisor" : Faltante(emisor, "Rfc Nombre RegimenFiscal"))
                    ?? (receptor == null ? "Receptor" : Faltante(receptor, "Rfc Nombre DomicilioFiscalReceptor RegimenFiscalReceptor UsoCFDI"));
                if (falta != null)
                {
                    return RespuestaTimbrado(false, "301", "XML mal formado: falta " + falta, saldotexto, null);
                }
                if (c.SelectNodes("cfdi:Conceptos/cfdi:Concepto", ns).Count == 0)
                {
                    return RespuestaTimbrado(false, "301", "XML mal formado: el comprobante no tiene conceptos", saldotexto, null);
                }
                foreach (XmlElement r in new[] { emisor, receptor })
                {
                    if (!Rfc.IsMatch(r.GetAttribute("Rfc")))
                    {
                        return RespuestaTimbrado(false, "301", "XML mal formado: RFC " + r.GetAttribute("Rfc") + " del " + r.LocalName.ToLower() + " con formato inválido", saldotexto, null);
                    }
                }

                X509Certificate2 cert;
                try
                {
                    cert = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(c.GetAttribute("Certificado")));
                }
                catch (Exception)
                {
                    return RespuestaTimbrado(false, "302", "Sello mal formado o inválido: certificado ilegible", saldotexto, null);
                }
                if (NumeroCertificado(cert) != c.GetAttribute("NoCertificado"))
                {
                    return RespuestaTimbrado(false, "302", "Sello mal formado o inválido: NoCertificado no corresponde al certificado", saldotexto, null);
                }
                if (RfcDeCertificado(cert) != emisor.GetAttribute("Rfc"))
                {
                    return RespuestaTimbrado(false, "303", "Sello no corresponde a emisor", saldotexto, null);
                }
                DateTime fecha;
                if (!DateTime.TryParseExact(c.GetAttribute("Fecha"), "yyyy-MM-ddTHH:mm:ss", Inv, DateTimeStyles.None, out fecha))
                {
                    return RespuestaTimbrado(false, "301", "XML mal formado: Fecha", saldotexto, null);
                }
                // Only the CSD's dates and RFC are checked here. The SAT also rejects a
                // certificate that is revoked or absent from its list of valid CSDs, and that
                // check is missing in this stub.
                if (fecha < cert.NotBefore || fecha > cert.NotAfter)
                {
                    return RespuestaTimbrado(false, "305", "La fecha de emisión no está dentro de la vigencia del CSD del emisor", saldotexto, null);
                }
                DateTime ahora = DateTime.Now;
                if (fecha < ahora.AddHours(-72) || fecha > ahora.AddMinutes(10))
                {
                    return RespuestaTimbrado(false, "401", "Fecha y hora de generación fuera de rango", saldotexto, null);
                }
                string cadena;
                try
                {
                    cadena = CadenaOriginal.DeComprobante(c);
                }
                catch (FormatException ex)
                {
                    return RespuestaTimbrado(false, "301", "XML mal formado: " + ex.Message, saldotexto, null);
                }
                bool sellado;
                try
                {
                    sellado = cert.GetRSAPublicKey().VerifyData(Encoding.UTF8.GetBytes(cadena), Convert.FromBase64String(c.GetAttribute("Sello")),
                        HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
                catch (FormatException)
                {
                    sellado = false;
                }
                if (!sellado)
                {
                    return RespuestaTimbrado(false, "302", "Sello mal formado o inválido", saldotexto, null);
                }
                if (saldo <= 0)
                {
                    return RespuestaTimbrado(false, "602", "Saldo de timbres insuficiente", saldotexto, null);
                }

                string uuid = Guid.NewGuid().ToString().ToUpperInvariant();
                XmlElement tfd = doc.CreateElement("tfd", "TimbreFiscalDigital", NsTfd);
                XmlAttribute esquema = doc.CreateAttribute("xsi", "schemaLocation", NsXsi);
                esquema.Value = NsTfd + " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd";
                tfd.Attributes.Append(esquema);
                tfd.SetAttribute("Version", "1.1");
                tfd.SetAttribute("UUID", uuid);
                tfd.SetAttribute("FechaTimbrado", ahora.ToString("yyyy-MM-ddTHH:mm:ss", Inv));
                tfd.SetAttribute("RfcProvCertif", RfcProvCertif);
                tfd.SetAttribute("SelloCFD", c.GetAttribute("Sello"));
                tfd.SetAttribute("NoCertificadoSAT", _noCertificadoSat);
                tfd.SetAttribute("SelloSAT", Firmar(CadenaOriginal.DeTimbre(tfd)));
                XmlElement complemento = c.SelectSingleNode("cfdi:Complemento", ns) as XmlElement;
                if (complemento == null)
                {
                    complemento = doc.CreateElement(c.Prefix, "Complemento", CadenaOriginal.NsCfdi);
                    c.AppendChild(complemento);
                }
                complemento.AppendChild(tfd);
                string timbrado = doc.OuterXml;
                if (!timbrado.StartsWith("<?xml"))
                {
                    timbrado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + timbrado;
                }

                File.WriteAllText(Path.Combine(_datos, "cfdi", uuid + ".xml"), timbrado, new UTF8Encoding(false));
                File.WriteAllText(Path.Combine(_datos, "sellos", llaveSello + ".txt"), uuid);
                File.WriteAllText(Path.Combine(_datos, "seriefolio", Archivo(llaveSerieFolio) + ".txt"), uuid);
                Descontar(usuario);
                return RespuestaTimbrado(true, "0", "Timbrado exitoso", opciones.Contains("CONSULTAR_SALDO") ? (saldo - 1).ToString(Inv) : null, timbrado);
            }
        }

        static string Faltante(XmlElement e, string atributos)
        {
            foreach (string a in atributos.Split(' '))
            {
                if (e.GetAttribute(a).Trim().Length == 0) return a + " en " + e.LocalName;
            }
            return null;
        }

        static string Hash(string texto)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(texto)));
        }

        static string Archivo(string llave)
        {
            return Regex.Replace(llave, "[^A-Za-z0-9_&Ñ-]", "-");
        }

        string LeerIndice(string carpeta, string llave)
        {
            string ruta = Path.Combine(_datos, carpeta, Archivo(llave) + ".txt");
            return File.Exists(ruta) ? File.ReadAllText(ruta).Trim() : null;
        }

        string LeerCfdi(string uuid)
        {
            string ruta = Path.Combine(_datos, "cfdi", Archivo(uuid.ToUpperInvariant()) + ".xml");
            return File.Exists(ruta) ? File.ReadAllText(ruta) : null;
        }

        string Firmar(string cadena)
        {
            return Convert.ToBase64String(_llave.SignData(Encoding.UTF8.GetBytes(cadena), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }

        #endregion

        #region cancelacion

        /// <summary>
        /// Each entry: uuid|rfcReceptor|rfcEmisor|total|motivo[|uuid que sustituye]. The CSD sent
        /// must open with its password, belong to rfcEmisor, and the UUID must be one this service
        /// stamped for that issuer, receiver and total.
        /// </summary>
        public string Cancelar(string usuario, string passwd, string contrato, string rfcemisor, List<string> entradas, byte[] cer, byte[] key, string keypass)
        {
            lock (_candado)
            {
                if (!Autenticar(usuario, passwd, contrato, out int saldo, out string error))
                {
                    return Elemento("servicioCancel", ("statusOk", "false"), ("codigo", "601"), ("mensaje", error));
                }
                try
                {
                    X509Certificate2 cert = X509CertificateLoader.LoadCertificate(cer);
                    using (RSA rsa = RSA.Create())
                    {
                        rsa.ImportEncryptedPkcs8PrivateKey(keypass ?? string.Empty, key, out _);
                        byte[] prueba = Encoding.UTF8.GetBytes(rfcemisor);
                        byte[] firma = rsa.SignData(prueba, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                        if (!cert.GetRSAPublicKey().VerifyData(prueba, firma, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                        {
                            return Elemento("servicioCancel", ("statusOk", "false"), ("codigo", "309"), ("mensaje", "La llave privada no corresponde al certificado"));
                        }
                    }
                    // Only the CSD's RFC and its end date are checked here. Its start date and its
                    // status on the SAT's list of certificates are never looked at.
                    if (RfcDeCertificado(cert) != rfcemisor)
                    {
                        return Elemento("servicioCancel", ("statusOk", "false"), ("codigo", "305"), ("mensaje", "El certificado no corresponde al RFC emisor"));
                    }
                    if (DateTime.Now > cert.NotAfter)
                    {
                        return Elemento("servicioCancel", ("statusOk", "false"), ("codigo", "304"), ("mensaje", "Certificado caducado"));
                    }
                }
                catch (CryptographicException)
                {
                    return Elemento("servicioCancel", ("statusOk", "false"), ("codigo", "309"), ("mensaje", "Certificado o llave privada inválidos"));
                }

                StringBuilder cancelaciones = new StringBuilder("<cancelaciones>");
                foreach (string entrada in entradas)
                {
                    string[] p = entrada.Split('|');
                    string uuid = p[0].Trim().ToUpperInvariant();
                    string codigo = CancelarUno(rfcemisor, p, out string mensaje);
                    cancelaciones.Append(Elemento("cancelacion", ("uuid", uuid), ("codigo", codigo), ("mensaje", mensaje)));
                }
                cancelaciones.Append("</cancelaciones>");
                return "<servicioCancel><statusOk>true</statusOk><codigo>0</codigo><mensaje>Solicitud procesada</mensaje>"
                    + cancelaciones + "</servicioCancel>";
            }
        }

        string CancelarUno(string rfcemisor, string[] p, out string mensaje)
        {
            string uuid = p[0].Trim().ToUpperInvariant();
            string xml = p.Length >= 5 ? LeerCfdi(uuid) : null;
            if (xml == null)
            {
                mensaje = "UUID no existe";
                return "205";
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("cfdi", CadenaOriginal.NsCfdi);
            string emisor = ((XmlElement)doc.SelectSingleNode("//cfdi:Emisor", ns)).GetAttribute("Rfc");
            string receptor = ((XmlElement)doc.SelectSingleNode("//cfdi:Receptor", ns)).GetAttribute("Rfc");
            decimal total = decimal.Parse(doc.DocumentElement.GetAttribute("Total"), Inv);
            if (emisor != rfcemisor || emisor != p[2].Trim() || receptor != p[1].Trim())
            {
                mensaje = "No corresponde el RFC del emisor y de quien solicita la cancelación";
                return "203";
            }
            decimal totalpedido;
            if (!decimal.TryParse(p[3].Trim(), NumberStyles.Number, Inv, out totalpedido) || Math.Abs(totalpedido - total) > 0.01m)
            {
                mensaje = "El total no corresponde al del comprobante";
                return "205";
            }
            // Only motivo 01 is checked, for its replacing folio. The SAT accepts only 01 to 04,
            // but here any other text is taken as given and cancels the voucher.
            string motivo = p[4].Trim();
            if (motivo == "01" && (p.Length < 6 || p[5].Trim().Length != 36))
            {
                mensaje = "El motivo 01 requiere el folio fiscal que sustituye";
                return "204";
            }
            string rutaAcuse = Path.Combine(_datos, "cancelados", uuid + ".xml");
            if (File.Exists(rutaAcuse))
            {
                mensaje = "Previamente cancelado";
                return "202";
            }
            // Status 201 is given at once here. Under the SAT's rules, many vouchers can be
            // cancelled only after the receiver accepts, so that pending state never arises in
            // this stub.
            string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", Inv);
            string sello = Firmar("||" + fecha + "|" + rfcemisor + "|" + uuid + "|201|" + motivo + "||");
            // The acuse's Signature holds only a SignatureMethod and an RSA value over a chain
            // made up here. The SAT's acuse carries a full XML digital signature, with references
            // and a digest value.
            string acuse = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Acuse Fecha=\"" + fecha + "\" RfcEmisor=\"" + rfcemisor + "\"><Folios><UUID>" + uuid
                + "</UUID><EstatusUUID>201</EstatusUUID><Motivo>" + motivo + "</Motivo></Folios>"
                + "<ns2:Signature xmlns:ns2=\"http://www.w3.org/2000/09/xmldsig#\" Id=\"SelloSAT\"><ns2:SignedInfo>"
                + "<ns2:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256\"/></ns2:SignedInfo><ns2:SignatureValue>"
                + sello + "</ns2:SignatureValue></ns2:Signature></Acuse>";
            File.WriteAllText(rutaAcuse, acuse, new UTF8Encoding(false));
            mensaje = "Solicitud de cancelación exitosa";
            return "201";
        }

        public string Acuse(string usuario, string passwd, string contrato, string uuid)
        {
            lock (_candado)
            {
                if (!Autenticar(usuario, passwd, contrato, out int saldo, out string error))
                {
                    return Elemento("servicioConsulta", ("consultaOk", "false"), ("codigo", "601"), ("mensaje", error));
                }
                string ruta = Path.Combine(_datos, "cancelados", Archivo(uuid.ToUpperInvariant()) + ".xml");
                if (!File.Exists(ruta))
                {
                    return Elemento("servicioConsulta", ("consultaOk", "false"), ("codigo", "205"), ("mensaje", "No existe acuse de cancelación para el UUID"));
                }
                return Elemento("servicioConsulta", ("consultaOk", "true"), ("codigo", "0"), ("mensaje", "Consulta exitosa"),
                    ("acuseCancelBase64", Convert.ToBase64String(File.ReadAllBytes(ruta))));
            }
        }

        /// <summary>
        /// Vigente or Cancelado for a UUID this service stamped for that issuer and receiver; the
        /// cancellation status code of a cancelled one is 202.
        /// </summary>
        public string ConsultarEstatus(string usuario, string passwd, string contrato, string uuid, string rfcemisor, string rfcreceptor, string total)
        {
            lock (_candado)
            {
                if (!Autenticar(usuario, passwd, contrato, out int saldo, out string error))
                {
                    return Elemento("servicioConsultaComprobante", ("consultaOk", "false"), ("codigo", "601"), ("mensaje", error));
                }
                // The total argument is never used here, and only the two RFCs are matched against
                // the stored XML. The SAT's status query also takes the total as part of the
                // expression it looks up.
                string xml = LeerCfdi(uuid);
                if (xml == null || !xml.Contains("Rfc=\"" + rfcemisor + "\"") || !xml.Contains("Rfc=\"" + rfcreceptor + "\""))
                {
                    return Elemento("servicioConsultaComprobante", ("consultaOk", "true"), ("codigo", "N - 602: Comprobante no encontrado."),
                        ("estado", "No Encontrado"));
                }
                bool cancelado = File.Exists(Path.Combine(_datos, "cancelados", Archivo(uuid.ToUpperInvariant()) + ".xml"));
                return Elemento("servicioConsultaComprobante", ("consultaOk", "true"), ("codigo", "S - Comprobante obtenido satisfactoriamente."),
                    ("estado", cancelado ? "Cancelado" : "Vigente"), ("estatusCfdi", cancelado ? "202" : string.Empty));
            }
        }

        #endregion
    }
}
