using System;
using System.Diagnostics;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Envia texto y comandos ESC/POS en crudo a una impresora por nombre. Las impresoras de esta
    /// maquina son colas de CUPS, asi que los bytes se entregan a "lp -d impresora -o raw".
    /// </summary>
    public static class claseRawPrinterHelper
    {
        /// <summary>
        /// Each char goes out as one byte (ISO-8859-1), so command chars built with (char)n for n
        /// below 256 reach the printer unchanged. Returns false when lp could not be run or
        /// reported an error.
        /// </summary>
        public static bool Send(string impresora, string datos)
        {
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(datos ?? string.Empty);

            ProcessStartInfo psi = new ProcessStartInfo("lp");
            psi.Arguments = (string.IsNullOrWhiteSpace(impresora) ? string.Empty : "-d \"" + impresora.Replace("\"", string.Empty) + "\" ") + "-o raw";
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;

            try
            {
                using (Process lp = Process.Start(psi))
                {
                    lp.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                    lp.StandardInput.Close();
                    lp.StandardOutput.ReadToEnd();
                    lp.StandardError.ReadToEnd();
                    lp.WaitForExit();
                    return lp.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
