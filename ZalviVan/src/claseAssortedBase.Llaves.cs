using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace ZalviVan
{
    /// <summary>
    /// Encryption of the installation key text that claseVersatile builds (GenerarKeyAuto
    /// encrypts its SSPC XML twice) and reads back (LeerInfoFromKey decrypts twice). The
    /// cipher is AES (Rijndael with 128-bit blocks) in CBC mode with a key derived from a
    /// passphrase of this class, an IV derived the same way and base64 output, so the same text
    /// always gives the same cipher text (VersatileLicencia compares them) and what
    /// EncryptRijndael writes DecryptRijndael reads back.
    /// </summary>
    public partial class claseAssortedBase
    {
        static readonly byte[] SalLlave = Encoding.UTF8.GetBytes("ZalviVan.claseAssortedBase");

        static void LlaveRijndael(RijndaelManaged rijndael)
        {
            using (Rfc2898DeriveBytes derivada = new Rfc2898DeriveBytes("claseAssortedBase|Rijndael", SalLlave, 1000))
            {
                rijndael.Key = derivada.GetBytes(32);
                rijndael.IV = derivada.GetBytes(16);
            }
        }

        /// <summary>
        /// The text encrypted and written as base64. Null is taken as "".
        /// </summary>
        public string EncryptRijndael(string texto)
        {
            using (RijndaelManaged rijndael = new RijndaelManaged())
            {
                rijndael.BlockSize = 128;
                rijndael.Mode = CipherMode.CBC;
                rijndael.Padding = PaddingMode.PKCS7;
                LlaveRijndael(rijndael);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] datos = Encoding.UTF8.GetBytes(texto ?? string.Empty);
                        cs.Write(datos, 0, datos.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Reverse of EncryptRijndael. Text that was not written by it throws (FormatException or
        /// CryptographicException), which the callers catch as "key not readable".
        /// </summary>
        public string DecryptRijndael(string cifrado)
        {
            byte[] datos = Convert.FromBase64String(cifrado ?? string.Empty);
            using (RijndaelManaged rijndael = new RijndaelManaged())
            {
                rijndael.BlockSize = 128;
                rijndael.Mode = CipherMode.CBC;
                rijndael.Padding = PaddingMode.PKCS7;
                LlaveRijndael(rijndael);
                using (MemoryStream ms = new MemoryStream(datos))
                using (CryptoStream cs = new CryptoStream(ms, rijndael.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// The empty SSPC template whose nodes GenerarKeyAuto fills: s (guid), ss (full access),
        /// p (hardware id|origin date), c (origin date), the reseller's data and testing.
        /// </summary>
        public string GetXmlPlantillaKey()
        {
            return "<SSPC><s></s><ss></ss><p></p><c></c><iddistribuidor></iddistribuidor><distribuidor></distribuidor>" +
                   "<telefono></telefono><correo></correo><testing></testing></SSPC>";
        }

        /// <summary>
        /// Reads the stored key for the About screen: masterkey gets the testing node (it picks
        /// the full or trial branch), guid the s node, fechaorigostr the c node and hashval the
        /// key text itself. A key that cannot be decrypted and parsed leaves all four as they
        /// were.
        /// </summary>
        public void GetInfoKey(string licencia, ref string masterkey, ref string guid, ref string fechaorigostr, ref string hashval)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.LoadXml(DecryptRijndael(DecryptRijndael(licencia)));
                string testing = xdoc.SelectSingleNode("/SSPC/testing").InnerText;
                string s = xdoc.SelectSingleNode("/SSPC/s").InnerText;
                string c = xdoc.SelectSingleNode("/SSPC/c").InnerText;
                masterkey = testing;
                guid = s;
                fechaorigostr = c;
                hashval = licencia;
            }
            catch (Exception) { }
        }
    }
}
