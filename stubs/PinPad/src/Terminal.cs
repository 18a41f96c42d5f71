// Stand-in for the bank PIN pad: the service that takes the charge window's payment request
// (frmPVCobrar.CobrarVentaPinPadBase) and the terminal program on the till that reports the
// result the window then waits for (frmPVCobrar.EsperarRespuesta, LeerRespuestaFromFile).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;

namespace PinPadStandIn
{
    /// <summary>
    /// One card terminal (number and key of the terminal settings). A request is a form body
    /// "&amp;tipoPlan=..&amp;terminal=..&amp;pv=..&amp;importe=..&amp;nombre=..&amp;concepto=..&amp;referencia=..[&amp;correo=..]&amp;cadenaEncriptada=.."
    /// (values as they are, not URL-encoded), signed with the SHA-1 (hex) of tipoPlan, terminal,
    /// importe, nombre, concepto, referencia, correo (when sent) and the terminal's key. A well
    /// formed, well signed request is answered with its request number; the terminal program then
    /// marks the payment as in progress under HKCU\Aplicacion\Prosepago "procesando", takes the
    /// card (approves amounts up to the limit with an authorisation number of its own, declines
    /// the rest) and writes the result as &lt;request number&gt;.xml in its folder
    /// C:\ProsepagoNet\Transacciones\, then clears "procesando". Anything else is refused with
    /// HTTP 400 and the reason.
    /// </summary>
    public sealed class Terminal
    {
        const string CarpetaWindows = "C:\\ProsepagoNet\\Transacciones\\";
        readonly string _terminal;
        readonly string _clave;
        readonly string _carpeta;
        readonly string _datos;
        readonly decimal _limite;
        readonly int _espera;
        readonly object _candado = new object();

        public Terminal(string terminal, string clave, string carpeta, string datos, decimal limite, int espera)
        {
            _terminal = terminal;
            _clave = clave;
            _carpeta = carpeta;
            _datos = datos;
            _limite = limite;
            _espera = espera;
            Directory.CreateDirectory(_datos);
        }

        public string Solicitud(string cuerpo, out int estado)
        {
            estado = 400;
            Dictionary<string, string> campos = new Dictionary<string, string>();
            foreach (string par in (cuerpo ?? string.Empty).Split('&'))
            {
                if (par.Length == 0) { continue; }
                int igual = par.IndexOf('=');
                if (igual <= 0) { return "SOLICITUD INVALIDA: CAMPO SIN VALOR '" + par + "'"; }
                campos[par.Substring(0, igual)] = par.Substring(igual + 1);
            }
            foreach (string requerido in new[] { "tipoPlan", "terminal", "pv", "importe", "nombre", "concepto", "referencia", "cadenaEncriptada" })
            {
                if (!campos.ContainsKey(requerido) || campos[requerido].Trim().Length == 0)
                {
                    return "SOLICITUD INVALIDA: FALTA " + requerido;
                }
            }
            if (campos["tipoPlan"] != "00") { return "SOLICITUD INVALIDA: PLAN " + campos["tipoPlan"] + " NO DISPONIBLE"; }
            if (campos["terminal"] != _terminal) { return "SOLICITUD INVALIDA: TERMINAL " + campos["terminal"] + " DESCONOCIDA"; }
            string importestr = campos["importe"];
            decimal importe;
            if (!Regex.IsMatch(importestr, @"^[0-9]+\.[0-9]{2}$") || !decimal.TryParse(importestr, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out importe) || importe <= 0)
            {
                return "SOLICITUD INVALIDA: IMPORTE " + importestr;
            }
            string correo;
            campos.TryGetValue("correo", out correo);
            string firma = Sha1(campos["tipoPlan"] + campos["terminal"] + importestr + campos["nombre"] + campos["concepto"] + campos["referencia"] + (correo ?? string.Empty) + _clave);
            if (!string.Equals(firma, campos["cadenaEncriptada"], StringComparison.OrdinalIgnoreCase))
            {
                return "SOLICITUD INVALIDA: FIRMA";
            }

            long solicitud;
            lock (_candado)
            {
                solicitud = Contador("solicitudes.txt");
            }
            Procesando(true);
            string referencia = campos["referencia"];
            ThreadPool.QueueUserWorkItem(_ => Cobrar(solicitud, importe, referencia));
            estado = 200;
            return solicitud.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The customer's card: approved up to the limit with a new authorisation number (status 2),
        /// declined above it (status 1 with the cause).
        /// </summary>
        void Cobrar(long solicitud, decimal importe, string referencia)
        {
            Thread.Sleep(_espera);
            bool aprobada = importe <= _limite;
            string folio = string.Empty;
            if (aprobada)
            {
                lock (_candado)
                {
                    folio = Contador("autorizaciones.txt").ToString("000000", CultureInfo.InvariantCulture);
                }
            }
            StringBuilder xml = new StringBuilder();
            xml.Append("<PVresultado>");
            xml.Append("<idsolicitud>").Append(solicitud).Append("</idsolicitud>");
            xml.Append("<folio>").Append(folio).Append("</folio>");
            xml.Append("<status>").Append(aprobada ? "2" : "1").Append("</status>");
            xml.Append("<importe>").Append(importe.ToString("0.00", CultureInfo.InvariantCulture)).Append("</importe>");
            xml.Append("<referencia>").Append(System.Security.SecurityElement.Escape(referencia)).Append("</referencia>");
            if (!aprobada)
            {
                xml.Append("<causaDenegada>FONDOS INSUFICIENTES</causaDenegada>");
            }
            xml.Append("<statusComentario>").Append(aprobada ? "APROBADA" : "DECLINADA").Append("</statusComentario>");
            xml.Append("</PVresultado>");
            string contenido = xml.ToString();

            // Under Mono the window opens C:\ProsepagoNet\Transacciones\<n>.xml as the folders
            // C:/ProsepagoNet/Transacciones of its working folder (MONO_IOMAP), but File.Exists
            // looks the name up as it is written: the result is put under both names, the one it
            // is read from first.
            string leida = Path.Combine(_carpeta, "C:", "ProsepagoNet", "Transacciones", solicitud + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(leida));
            File.WriteAllText(leida, contenido);
            File.WriteAllText(Path.Combine(_carpeta, CarpetaWindows + solicitud + ".xml"), contenido);
            lock (_candado)
            {
                File.AppendAllText(Path.Combine(_datos, "transacciones.txt"),
                    solicitud + "|" + _terminal + "|" + importe.ToString("0.00", CultureInfo.InvariantCulture) + "|" + referencia + "|" + (aprobada ? "2" : "1") + "|" + folio + Environment.NewLine);
            }
            Procesando(false);
        }

        static void Procesando(bool procesando)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Aplicacion\Prosepago"))
            {
                key.SetValue("procesando", procesando ? "True" : "False");
                key.Flush();
            }
        }

        long Contador(string archivo)
        {
            string ruta = Path.Combine(_datos, archivo);
            long n = 0;
            if (File.Exists(ruta)) { long.TryParse(File.ReadAllText(ruta).Trim(), out n); }
            n++;
            File.WriteAllText(ruta, n.ToString(CultureInfo.InvariantCulture));
            return n;
        }

        static string Sha1(string texto)
        {
            using (SHA1 sha = SHA1.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(texto))) { sb.Append(b.ToString("x2")); }
                return sb.ToString();
            }
        }
    }
}
