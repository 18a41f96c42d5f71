// Plain stand-in for the Bixolon label printer SDK (the static BXLLApi class of its .NET wrapper).
// There is no label printer here: the layout calls are queued as readable command lines in a
// buffer, and Prints hands the buffer to the CUPS queue named by the setting BXLLApi.Impresora
// (appSettings key, or the BXLLAPI_IMPRESORA environment variable) through "lp -d <queue> -o raw".
// With no queue named, the job is appended to the file named by BXLLApi.Archivo
// (BXLLAPI_ARCHIVO), by default bxllapi.prn in the temp folder. BXLLApi.Dpi (BXLLAPI_DPI) gives
// the resolution GetPrinterDPI reports, 203 when unset. Every call returns 0 for success.
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

public static class BXLLApi
{
    private static readonly StringBuilder Buffer = new StringBuilder();
    private static bool Conectada;
    private static string Impresora = string.Empty;
    private static string Archivo = string.Empty;

    private static string Ajuste(string clave, string variable)
    {
        string valor = null;
        try { valor = ConfigurationManager.AppSettings[clave]; } catch (ConfigurationErrorsException) { }
        if (string.IsNullOrWhiteSpace(valor)) { valor = Environment.GetEnvironmentVariable(variable); }
        return (valor ?? string.Empty).Trim();
    }

    private static void Linea(string formato, params object[] valores)
    {
        Buffer.AppendLine(string.Format(CultureInfo.InvariantCulture, formato, valores));
    }

    /// <summary>
    /// The interface type, path and serial settings are recorded only; the job goes to the queue
    /// or file the settings name.
    /// </summary>
    public static int ConnectPrinterEx(int interfaceType, string path, int baudrate, int databit, int parity, int stopbit)
    {
        Impresora = Ajuste("BXLLApi.Impresora", "BXLLAPI_IMPRESORA");
        Archivo = Ajuste("BXLLApi.Archivo", "BXLLAPI_ARCHIVO");
        if (Impresora.Length == 0 && Archivo.Length == 0)
        {
            Archivo = Path.Combine(Path.GetTempPath(), "bxllapi.prn");
        }
        Buffer.Clear();
        Conectada = true;
        return 0;
    }

    public static int CheckStatus()
    {
        return Conectada ? 0 : -1;
    }

    public static int GetPrinterDPI()
    {
        int dpi;
        return int.TryParse(Ajuste("BXLLApi.Dpi", "BXLLAPI_DPI"), out dpi) && dpi > 0 ? dpi : 203;
    }

    public static int ClearBuffer()
    {
        Buffer.Clear();
        return 0;
    }

    /// <summary>
    /// Raw printer commands go into the job as they are, with a line break when crlf is true.
    /// </summary>
    public static int PrintDirect(string data, bool crlf)
    {
        Buffer.Append(data ?? string.Empty);
        if (crlf) { Buffer.Append("\r\n"); }
        return 0;
    }

    public static int SetConfigOfPrinter(int speed, int density, int orientation, bool autoCut, int cuttingPeriod, bool backFeeding)
    {
        Linea("CONFIG speed={0} density={1} orientation={2} autocut={3} cut={4} backfeed={5}", speed, density, orientation, autoCut, cuttingPeriod, backFeeding);
        return 0;
    }

    public static int SetCharacterset(int characterSet, int codePage)
    {
        Linea("CHARSET {0} {1}", characterSet, codePage);
        return 0;
    }

    public static int SetPaper(int horizontalMargin, int verticalMargin, int width, int height, int mediaType, int offset, int gapLength)
    {
        Linea("PAPER margin={0},{1} size={2}x{3} media={4} offset={5} gap={6}", horizontalMargin, verticalMargin, width, height, mediaType, offset, gapLength);
        return 0;
    }

    public static int PrintTrueFont(int x, int y, string fontName, int fontSize, int rotation, bool italic, bool bold, bool underline, string text, bool compression)
    {
        Linea("TEXT {0},{1} font=\"{2}\" size={3} rotation={4} italic={5} bold={6} underline={7} \"{8}\"", x, y, fontName, fontSize, rotation, italic, bold, underline, text);
        return 0;
    }

    public static int Print1DBarcode(int x, int y, int barcodeType, int narrowBar, int wideBar, int height, int rotation, int hri, string data)
    {
        Linea("BARCODE {0},{1} type={2} narrow={3} wide={4} height={5} rotation={6} hri={7} \"{8}\"", x, y, barcodeType, narrowBar, wideBar, height, rotation, hri, data);
        return 0;
    }

    /// <summary>
    /// Sends the queued label with its set and copy counts, then empties the buffer.
    /// </summary>
    public static int Prints(int labelSet, int copiesOfEachLabel)
    {
        if (!Conectada) { return -1; }
        Linea("PRINT sets={0} copies={1}", labelSet, copiesOfEachLabel);
        byte[] trabajo = Encoding.GetEncoding(28591).GetBytes(Buffer.ToString());
        Buffer.Clear();
        try
        {
            if (Impresora.Length > 0)
            {
                ProcessStartInfo psi = new ProcessStartInfo("lp", "-d \"" + Impresora.Replace("\"", string.Empty) + "\" -o raw");
                psi.UseShellExecute = false;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                using (Process lp = Process.Start(psi))
                {
                    lp.StandardInput.BaseStream.Write(trabajo, 0, trabajo.Length);
                    lp.StandardInput.Close();
                    lp.StandardOutput.ReadToEnd();
                    lp.StandardError.ReadToEnd();
                    lp.WaitForExit();
                    return lp.ExitCode == 0 ? 0 : -1;
                }
            }
            using (FileStream fs = new FileStream(Archivo, FileMode.Append, FileAccess.Write))
            {
                fs.Write(trabajo, 0, trabajo.Length);
            }
            return 0;
        }
        catch (Exception)
        {
            return -1;
        }
    }

    public static int DisconnectPrinter()
    {
        Conectada = false;
        return 0;
    }
}
