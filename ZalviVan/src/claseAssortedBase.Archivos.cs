using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace ZalviVan
{
    /// <summary>
    /// Files, images, waits, raw printing and the program's processes.
    /// </summary>
    public partial class claseAssortedBase
    {
        #region bytes e imagenes

        /// <summary>
        /// DBNull or a non-byte column fails the cast and is swallowed, giving an empty array
        /// instead of null.
        /// </summary>
        public Byte[] ColumnToByteArray(DataRow drRow, string columna)
        {
            Byte[] imgBytes = new Byte[0];
            try
            {
                imgBytes = (Byte[])drRow[columna];
            }
            catch (Exception)
            { }
            return imgBytes;
        }

        /// <summary>
        /// The stream is left open, because GDI+ images built from a stream need it for the image's
        /// lifetime. An empty column (DEFAULT 0x, e.g. jalmenia.ori_bannerterminalbyte) holds no image.
        /// </summary>
        public Image ByteArrayToImage(Byte[] ByteImage)
        {
            if (ByteImage == null || ByteImage.Length == 0) { return null; }
            MemoryStream ms = new MemoryStream(ByteImage);
            Image nImage = Image.FromStream(ms);
            return nImage;
        }

        /// <summary>
        /// SQL Server binary literal of the bytes: {0x01, 0xAB} gives 0x01ab. Null or empty gives
        /// NULL.
        /// </summary>
        public String ByteArrayToStringImage(Byte[] ba)
        {
            string hexFormatted = "0x";
            try
            {
                StringBuilder hex = new StringBuilder(ba.Length * 2);
                foreach (Byte b in ba)
                    hex.AppendFormat("{0:x2}", b);

                hexFormatted = hexFormatted + hex.ToString();
            }
            catch (Exception) { }

            return hexFormatted == "0x" ? "NULL" : hexFormatted;
        }

        /// <summary>
        /// The image scaled to fit inside ancho × alto, keeping its proportions (a 600×300 image
        /// in 300×300 gives 300×150). A smaller image is copied at its size.
        /// </summary>
        public Image ImgScale(Image imagen, decimal ancho, decimal alto)
        {
            double escala = Math.Min((double)ancho / imagen.Width, (double)alto / imagen.Height);
            escala = Math.Min(escala, 1d);
            int w = Math.Max(1, (int)Math.Round(imagen.Width * escala));
            int h = Math.Max(1, (int)Math.Round(imagen.Height * escala));
            Bitmap nueva = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(nueva))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.Clear(Color.White);
                g.DrawImage(imagen, 0, 0, w, h);
            }
            return nueva;
        }

        /// <summary>
        /// The file's bytes; an empty array when the path is empty or the file cannot be read.
        /// </summary>
        public byte[] FileToByteArray(string ruta)
        {
            try
            {
                return string.IsNullOrEmpty(ruta) || !File.Exists(ruta) ? new byte[0] : File.ReadAllBytes(ruta);
            }
            catch (Exception)
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// An image file's bytes after fitting it inside ancho × alto (alto = ancho when not
        /// given), saved again as JPEG; a file that is not an image is returned as it is.
        /// </summary>
        public byte[] FileToByteArray(string ruta, int ancho, int alto = 0)
        {
            byte[] original = FileToByteArray(ruta);
            if (original.Length == 0)
            {
                return original;
            }
            alto = alto > 0 ? alto : ancho;
            try
            {
                using (MemoryStream ms = new MemoryStream(original))
                using (Image imagen = Image.FromStream(ms))
                {
                    if (imagen.Width <= ancho && imagen.Height <= alto)
                    {
                        return original;
                    }
                    using (Image escalada = ImgScale(imagen, ancho, alto))
                    using (MemoryStream salida = new MemoryStream())
                    {
                        escalada.Save(salida, ImageFormat.Jpeg);
                        return salida.ToArray();
                    }
                }
            }
            catch (Exception)
            {
                return original;
            }
        }

        /// <summary>
        /// Reads a picked file into bytes. When the path is empty or the file does not exist, the
        /// bytes are left empty and the path is cleared, so callers skip the update.
        /// </summary>
        public void FileToByteArray(string ruta, ref byte[] bytes, ref string rutaarchivo)
        {
            byte[] leidos = FileToByteArray(ruta);
            bytes = leidos;
            if (leidos.Length == 0)
            {
                rutaarchivo = string.Empty;
            }
        }

        /// <summary>
        /// Writes the bytes to the path, creating its folder; false when it cannot be written.
        /// </summary>
        public bool ByteArrayToFile(string ruta, byte[] bytes)
        {
            try
            {
                string carpeta = Path.GetDirectoryName(ruta);
                if (!string.IsNullOrEmpty(carpeta))
                {
                    Directory.CreateDirectory(carpeta);
                }
                File.WriteAllBytes(ruta, bytes ?? new byte[0]);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region archivos y carpetas

        /// <summary>
        /// Deletes the file if it exists; failures are ignored.
        /// </summary>
        public void BorrarArchivo(string ruta)
        {
            try
            {
                if (!string.IsNullOrEmpty(ruta) && File.Exists(ruta))
                {
                    File.Delete(ruta);
                }
            }
            catch (Exception) { }
        }

        public void BorrarArchivos(string ruta1, string ruta2)
        {
            BorrarArchivo(ruta1);
            BorrarArchivo(ruta2);
        }

        /// <summary>
        /// Deletes every file directly inside the folder (subfolders are kept); failures are
        /// ignored.
        /// </summary>
        public void BorrarArchivosFolder(string carpeta)
        {
            try
            {
                if (!Directory.Exists(carpeta))
                {
                    return;
                }
                foreach (string archivo in Directory.GetFiles(carpeta))
                {
                    BorrarArchivo(archivo);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Creates the folder (and its parents) when missing; false when it cannot be created.
        /// </summary>
        public bool CrearDirectoriosBase(string carpeta)
        {
            try
            {
                Directory.CreateDirectory(carpeta);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the text to the file, replacing it, and creates its folder; failures are
        /// ignored.
        /// </summary>
        public void GuardarArchivo(string ruta, string texto)
        {
            try
            {
                string carpeta = Path.GetDirectoryName(ruta);
                if (!string.IsNullOrEmpty(carpeta))
                {
                    Directory.CreateDirectory(carpeta);
                }
                File.WriteAllText(ruta, texto ?? string.Empty);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Appends a dated line to LOGS\&lt;modulo&gt;.log next to the program; failures are ignored.
        /// </summary>
        public void LogErrors(string modulo, string mensaje)
        {
            try
            {
                string carpeta = Path.Combine(Application.StartupPath, "LOGS");
                Directory.CreateDirectory(carpeta);
                string linea = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + mensaje + Environment.NewLine;
                File.AppendAllText(Path.Combine(carpeta, modulo + ".log"), linea);
            }
            catch (Exception) { }
        }

        #endregion

        #region esperas e impresion

        /// <summary>
        /// Busy-waits while pumping UI messages, so the form stays responsive. Reentrant events can
        /// run during the wait.
        /// </summary>
        public void Wait(int ms)
        {
            DateTime t = DateTime.Now;
            while ((DateTime.Now - t).TotalMilliseconds < ms)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Busy-waits without pumping messages, so the UI thread is frozen for ms milliseconds.
        /// </summary>
        public void WaitNoEvents(int ms)
        {
            DateTime t = DateTime.Now;
            while ((DateTime.Now - t).TotalMilliseconds < ms)
            {
            }
        }

        public void MandarImprimirGeneric(string impresora, string textoticket)
        {
            claseRawPrinterHelper.Send(impresora, textoticket);
        }

        /// <summary>
        /// Comandos is a comma-separated list. Items containing "++" are turned into the character
        /// with that numeric code, e.g. "++27,++105" sends ESC followed by 'i'. Any other item, or
        /// one whose number does not parse, is sent as literal text.
        /// </summary>
        public void CortarTicket(string impresora, string comandos)
        {
            string comandoscortar = string.Empty;
            char[] delimiterChars = { ',' };
            string[] coms = comandos.Split(delimiterChars);
            foreach (string com in coms)
            {
                try
                {
                    if (com.Contains("++"))
                    {
                        int num = Convert.ToInt32(com.Replace("++", string.Empty));
                        comandoscortar += Convert.ToString((char)num);
                    }
                    else
                    {
                        comandoscortar += com;
                    }
                }
                catch (Exception)
                {
                    comandoscortar += com;
                }
            }
            claseRawPrinterHelper.Send(impresora, comandoscortar);
        }

        #endregion

        #region procesos

        static bool EnWindows
        {
            get { return Environment.OSVersion.Platform != PlatformID.Unix && Environment.OSVersion.Platform != PlatformID.MacOSX; }
        }

        /// <summary>
        /// Opens a file or address with the program the system has for it (xdg-open off
        /// Windows).
        /// </summary>
        static void AbrirConSistema(string ruta)
        {
            if (EnWindows)
            {
                Process.Start(ruta);
            }
            else
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + ruta + "\"") { UseShellExecute = false });
            }
        }

        /// <summary>
        /// Opens the PDF in the SumatraPDF that ships next to the program; where it is not there
        /// (as under Mono) the system's PDF viewer opens it. A missing file or viewer is ignored.
        /// </summary>
        public void AbrirPdfSumatra(string rutapdf)
        {
            try
            {
                if (string.IsNullOrEmpty(rutapdf) || !File.Exists(rutapdf))
                {
                    return;
                }
                string sumatra = Path.Combine(Application.StartupPath, "SumatraPDF3.3.3x64.exe");
                if (EnWindows && File.Exists(sumatra))
                {
                    Process.Start(sumatra, "\"" + rutapdf + "\"");
                }
                else
                {
                    AbrirConSistema(rutapdf);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the address in the default browser ("www..." gets "http://" in front).
        /// </summary>
        public void MostrarSitioWeb(string sitio)
        {
            try
            {
                string url = (sitio ?? string.Empty).Trim();
                if (url.Length == 0)
                {
                    return;
                }
                if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    url = "http://" + url;
                }
                AbrirConSistema(url);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Starts a program that sits next to this one; a missing file is ignored.
        /// </summary>
        public void AbrirExe(string archivo)
        {
            try
            {
                string ruta = Path.Combine(Application.StartupPath, archivo);
                if (File.Exists(ruta))
                {
                    Process.Start(ruta);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Ends every running process with that name (without ".exe"), except this one. Under Mono a
        /// .NET program's process is "mono-sgen": there it is the one whose command line
        /// (/proc/&lt;pid&gt;/cmdline) runs that name's .exe.
        /// </summary>
        public void CerrarExe(string nombre)
        {
            nombre = (nombre ?? string.Empty).Trim();
            if (nombre.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                nombre = nombre.Substring(0, nombre.Length - 4);
            }
            if (nombre.Length == 0)
            {
                return;
            }
            int propio = Process.GetCurrentProcess().Id;
            try
            {
                foreach (Process p in Process.GetProcesses())
                {
                    try
                    {
                        if (p.Id != propio && (string.Equals(p.ProcessName, nombre, StringComparison.OrdinalIgnoreCase)
                            || Array.Exists(File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0'),
                                a => string.Equals(Path.GetFileName(a), nombre + ".exe", StringComparison.OrdinalIgnoreCase))))
                        {
                            p.Kill();
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Instance number of this installation, from localorigo_exenumero in "DataBase
        /// Management.xml" next to the program. It names the single-instance mutex (ObsalinPOS,
        /// ObsalinPOS2...) and the sync program (PelbeLix, PelbeLix2...). A missing file or node, or
        /// a value that is not a number above 0, gives 1.
        /// </summary>
        public int LeerInstancia()
        {
            int instancia = 1;
            try
            {
                string archivo = Path.Combine(Application.StartupPath, "DataBase Management.xml");
                if (!File.Exists(archivo))
                {
                    return instancia;
                }
                XmlDocument xml = new XmlDocument();
                xml.Load(archivo);
                XmlNode nodo = xml.SelectSingleNode("/Root/localorigo_exenumero");
                int leida = nodo == null ? 0 : Int32v0(nodo.InnerText);
                instancia = leida > 0 ? leida : 1;
            }
            catch (Exception) { }
            return instancia;
        }

        /// <summary>
        /// Closes this program: any other copy of the same executable is ended, then this process
        /// exits. The name is taken from the executable file, not from the process, so under
        /// Mono (where every program's process is "mono-sgen") no other program is touched.
        /// </summary>
        public void KillVersatilAll()
        {
            CerrarExe(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
            Application.Exit();
            Environment.Exit(0);
        }

        /// <summary>
        /// Closes the whole suite of this instance: the sync program (PelbeLix / PelbeLixN) and
        /// then this program, as KillVersatilAll does.
        /// </summary>
        public void KillExesAll()
        {
            int instancia = LeerInstancia();
            CerrarExe(instancia > 1 ? "PelbeLix" + instancia.ToString() : "PelbeLix");
            KillVersatilAll();
        }

        #endregion
    }
}
