using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace ZalviVan
{
    /// <summary>
    /// The branch's CSD (the SAT's seal certificate): the .cer (DER X.509) that the settings name,
    /// its certificate number, its base64 text and its validity, and the seal of an original chain
    /// with the matching .key (DER PKCS#8, encrypted with the key's password): SHA-256 with RSA,
    /// in base64.
    /// </summary>
    public class claseCertificado
    {
        private X509Certificate2 _certificado;

        /// <summary>
        /// The SAT's 20-digit certificate number: the serial number's bytes read as ASCII digits.
        /// </summary>
        public string NumeroCertificado { get; set; } = string.Empty;

        public string CertificadoBase64 { get; set; } = string.Empty;

        public DateTime ValidoDesde { get; set; }

        public DateTime ValidoHasta { get; set; }

        public claseCertificado(string rutacertificado)
        {
            byte[] bytes = File.ReadAllBytes(rutacertificado);
            _certificado = new X509Certificate2(bytes);
            CertificadoBase64 = Convert.ToBase64String(bytes);
            ValidoDesde = _certificado.NotBefore;
            ValidoHasta = _certificado.NotAfter;
            NumeroCertificado = NumeroDeSerie(_certificado.SerialNumber);
        }

        static string NumeroDeSerie(string seriehex)
        {
            // SerialNumber is big-endian hex; each byte of a SAT serial is one ASCII digit
            // ("3330..." gives "30...").
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i + 1 < seriehex.Length; i += 2)
            {
                sb.Append((char)Convert.ToByte(seriehex.Substring(i, 2), 16));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The RSA private key of the .key file, opened with its password. A wrong password or a
        /// file that is not an encrypted PKCS#8 key throws.
        /// </summary>
        public static RSA LeerLlavePrivada(string rutallave, string clave)
        {
            byte[] llave = File.ReadAllBytes(rutallave);
            AsymmetricKeyParameter parametro = PrivateKeyFactory.DecryptKey((clave ?? string.Empty).ToCharArray(), llave);
            RsaPrivateCrtKeyParameters rsa = (RsaPrivateCrtKeyParameters)parametro;
            RSAParameters p = new RSAParameters();
            p.Modulus = rsa.Modulus.ToByteArrayUnsigned();
            p.Exponent = rsa.PublicExponent.ToByteArrayUnsigned();
            int n = p.Modulus.Length;
            int m = (n + 1) / 2;
            p.D = Rellenar(rsa.Exponent.ToByteArrayUnsigned(), n);
            p.P = Rellenar(rsa.P.ToByteArrayUnsigned(), m);
            p.Q = Rellenar(rsa.Q.ToByteArrayUnsigned(), m);
            p.DP = Rellenar(rsa.DP.ToByteArrayUnsigned(), m);
            p.DQ = Rellenar(rsa.DQ.ToByteArrayUnsigned(), m);
            p.InverseQ = Rellenar(rsa.QInv.ToByteArrayUnsigned(), m);
            RSA resultado = RSA.Create();
            resultado.ImportParameters(p);
            return resultado;
        }

        static byte[] Rellenar(byte[] valor, int longitud)
        {
            if (valor.Length >= longitud)
            {
                return valor;
            }
            byte[] r = new byte[longitud];
            Buffer.BlockCopy(valor, 0, r, longitud - valor.Length, valor.Length);
            return r;
        }

        /// <summary>
        /// True when the key opens with the password and belongs to this certificate.
        /// </summary>
        public bool LlaveCorresponde(string rutallave, string clave)
        {
            try
            {
                using (RSA llave = LeerLlavePrivada(rutallave, clave))
                {
                    byte[] prueba = Encoding.UTF8.GetBytes(NumeroCertificado);
                    byte[] firma = llave.SignData(prueba, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    RSA publica = _certificado.GetRSAPublicKey();
                    return publica.VerifyData(prueba, firma, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The seal (Sello) of an original chain: SHA-256 with RSA over its UTF-8 bytes, base64.
        /// </summary>
        public string Sellar(string cadenaoriginal, string rutallave, string clave)
        {
            using (RSA llave = LeerLlavePrivada(rutallave, clave))
            {
                byte[] firma = llave.SignData(Encoding.UTF8.GetBytes(cadenaoriginal), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                return Convert.ToBase64String(firma);
            }
        }
    }
}
