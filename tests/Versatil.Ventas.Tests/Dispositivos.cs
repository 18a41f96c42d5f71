using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;
using ZalviVan;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// The active scale of the settings (zzbasculas) as a device: socat joins the port the
    /// settings name to a pseudo-terminal of its own ("-dispositivo"), where this plays the scale
    /// (answers its read command with a weight line: "   1.250 kg" CR LF). Mono's SerialPort opens a
    /// pseudo-terminal only with stubs/SerialPty preloaded (the test project's runsettings).
    /// </summary>
    public sealed class Bascula : IDisposable
    {
        readonly Process _socat;
        readonly Thread _hilo;
        volatile string _linea;
        public int Lecturas;

        readonly int _activaAntes;

        public Bascula(decimal kilos)
        {
            // The seed's scale 1 is this device: made the active one as the scale settings do
            // (other tests add and activate scales of their own), the previous one back after.
            // The branch server's scales, once imported (PelbeLix), stand in its place: it goes back as seeded.
            Assert.True(new claseConexion().EjecutarNonQuery("DELETE FROM zzbasculas WHERE bas_id = 1; " +
                "INSERT INTO zzbasculas (bas_id, bas_consecutivo, bas_modelo, bas_puerto, bas_baudrate, bas_databits, bas_parity, bas_stopbits, bas_handshaking, bas_tipobascula, bas_comandoleerpeso, bas_unidadlectura, bas_capacidad, bas_dividir100, bas_dividir1000, bas_lecturaextra, bas_numerolecturas, bas_bytesevento, bas_esperarmilisegundosapertura, bas_esperarmilisegundoslectura, bas_separarporenter, bas_leersolonumeros, bas_separarporletras, bas_letras, bas_eliminarsimbololectura, bas_simbololectura, bas_validardecimales, bas_intervalolecturapv, bas_activa, bas_status) VALUES (1, 1, N'PRUEBA', N'/tmp/versatil-bascula', 9600, 8, N'None', N'One', N'None', N'NORMAL', N'80', N'KG', 30, 0, 0, 0, 1, 1, 100, 400, 1, 1, 0, N'', 0, N'', 0, 500, 1, 1)", new claseAssortedBase().Clocal));
            _activaAntes = new claseBasculasLocal().BasculaActiva();
            new claseBasculasLocal().UpdateBascula(1, 1);
            claseBasculasLocal bascula = new claseBasculasLocal(1);
            Assert.True(bascula.Puerto.Length > 0, "no active scale in zzbasculas");
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("LD_PRELOAD")), "stubs/SerialPty not preloaded");
            string dispositivo = bascula.Puerto + "-dispositivo";
            File.Delete(bascula.Puerto);
            File.Delete(dispositivo);
            _socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + dispositivo + " pty,raw,echo=0,link=" + bascula.Puerto) { UseShellExecute = false, RedirectStandardError = true });
            DateTime hasta = DateTime.Now.AddSeconds(10);
            while (!(File.Exists(bascula.Puerto) && File.Exists(dispositivo)))
            {
                Assert.True(DateTime.Now < hasta && !_socat.HasExited, "socat did not make the pty pair " + bascula.Puerto + ": " + (_socat.HasExited ? _socat.StandardError.ReadToEnd() : "running"));
                Thread.Sleep(50);
            }
            Peso(kilos);
            // The command the settings name ("80" = 'P'); the scale answers each one it reads.
            byte comando = (byte)int.Parse(bascula.ComandoLeerPeso.Split(',')[0]);
            FileStream puerto = new FileStream(dispositivo, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            _hilo = new Thread(() =>
            {
                try
                {
                    int b;
                    while ((b = puerto.ReadByte()) >= 0)
                    {
                        if (b != comando) { continue; }
                        byte[] linea = Encoding.ASCII.GetBytes(_linea);
                        puerto.Write(linea, 0, linea.Length);
                        puerto.Flush();
                        Interlocked.Increment(ref Lecturas);
                    }
                }
                catch (Exception) { }
            });
            _hilo.IsBackground = true;
            _hilo.Start();
        }

        public void Peso(decimal kilos) => _linea = "   " + kilos.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " kg\r\n";

        public void Dispose()
        {
            try { _socat.Kill(); } catch (Exception) { }
            _socat.WaitForExit(5000);
            if (_activaAntes > 0 && _activaAntes != 1) { new claseBasculasLocal().UpdateBascula(_activaAntes, 1); }
        }
    }

    /// <summary>
    /// The bank PIN pad of the terminal settings (ori_pinurlsolicitud, ori_pinnumero,
    /// ori_pinclave): stubs/PinPad started on the port of the URL, writing its results where this
    /// process (the program) reads them (its working folder's C:\ProsepagoNet\Transacciones\),
    /// and stopped again after; the terminal's PIN pad check (ori_pinbancario) is on meanwhile.
    /// </summary>
    public sealed class PinPad : IDisposable
    {
        readonly Entorno _e;
        readonly string _pid = Path.Combine(Path.GetTempPath(), "pinpad-ventas-" + Guid.NewGuid().ToString("N") + ".pid");
        public readonly string Datos = Path.Combine(Path.GetTempPath(), "pinpad-standin");

        public PinPad(Entorno e)
        {
            _e = e;
            claseMireDor o = new claseMireDor(1);
            Assert.True(o.PinUrlSolicitud.Length > 0 && o.PinNumero.Length > 0, "no PIN pad in the terminal settings");
            Uri url = new Uri(o.PinUrlSolicitud);
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Entorno.Raiz, "stubs", "PinPad", "start.sh") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["PINPAD_PORT"] = url.Port.ToString();
            psi.EnvironmentVariables["PINPAD_TERMINAL"] = o.PinNumero;
            psi.EnvironmentVariables["PINPAD_CLAVE"] = o.PinClave;
            psi.EnvironmentVariables["PINPAD_CARPETA"] = Directory.GetCurrentDirectory();
            psi.EnvironmentVariables["PINPAD_DATOS"] = Datos;
            psi.EnvironmentVariables["PINPAD_PID"] = _pid;
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(psi))
            {
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, salida);
                // One already listening on the port writes its results where it was told to.
                Assert.True(File.Exists(_pid), "a PIN pad stand-in was already running on port " + url.Port + ": " + salida);
            }
            _e.Terminal("ori_pinbancario", 1);
        }

        /// <summary>
        /// The stand-in's last record of a payment whose reference starts so (terminal and
        /// receipt, then the time): request|terminal|amount|reference|status|authorisation.
        /// </summary>
        public string[] Transaccion(string referencia) =>
            File.ReadAllLines(Path.Combine(Datos, "transacciones.txt")).Select(l => l.Split('|')).LastOrDefault(c => c[3].StartsWith(referencia, StringComparison.Ordinal));

        public void Dispose()
        {
            _e.Terminal("ori_pinbancario", 0);
            try
            {
                using (Process p = Process.GetProcessById(int.Parse(File.ReadAllText(_pid).Trim())))
                {
                    p.Kill();
                    p.WaitForExit(5000);
                }
            }
            catch (Exception) { }
            File.Delete(_pid);
        }
    }

    /// <summary>
    /// The CUPS queue "PDF", the branch's ticket printer: cups-pdf writes each page job as a PDF in
    /// ~/PDF; the stand-in backend (stubs/TicketPrinter) keeps each raw job's bytes in /var/spool/tickets.
    /// </summary>
    public static class Impresora
    {
        static readonly string[] Carpetas = { Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF"), "/var/spool/tickets" };

        public static DateTime Ahora() => DateTime.Now.AddSeconds(-1);

        static string[] Trabajos(DateTime desde) =>
            Carpetas.Where(Directory.Exists).SelectMany(c => Directory.GetFiles(c)).Where(f => (f.EndsWith(".pdf") || f.EndsWith(".prn")) && File.GetLastWriteTime(f) >= desde)
                .OrderBy(File.GetLastWriteTime).ToArray();

        /// <summary>The text of the jobs the queue printed since desde, waiting for the first.</summary>
        public static string[] Textos(DateTime desde, int cuantos = 1)
        {
            DateTime hasta = DateTime.Now.AddSeconds(60);
            string[] nuevos;
            do
            {
                Thread.Sleep(500);
                nuevos = Trabajos(desde);
            } while (nuevos.Length < cuantos && DateTime.Now < hasta);
            Assert.True(nuevos.Length >= cuantos, "the ticket printer printed " + nuevos.Length + " of " + cuantos + " jobs");
            Thread.Sleep(1000);
            return nuevos.Select(Texto).ToArray();
        }

        /// <summary>The text of the job printed since desde with marca in it (other tests print at the same time).</summary>
        public static string Impreso(DateTime desde, string marca)
        {
            DateTime hasta = DateTime.Now.AddSeconds(60);
            do
            {
                Thread.Sleep(500);
                string texto = Trabajos(desde).Select(Texto).FirstOrDefault(t => t.Contains(marca));
                if (texto != null) { return texto; }
            } while (DateTime.Now < hasta);
            Assert.True(false, "the ticket printer printed nothing with " + marca);
            return null;
        }

        static string Texto(string pdf)
        {
            if (pdf.EndsWith(".prn")) { return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(pdf)); }
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(psi))
            {
                string texto = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return texto;
            }
        }
    }
}
