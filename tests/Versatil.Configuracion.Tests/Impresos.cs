/*
 * Turns reports and printed pages into plain text for the configuration tests. Texto renders a
 * report to a temporary PDF and reads it with pdftotext; Impreso waits for the PDF queue to write
 * a page carrying a mark and returns its text; Contiene checks pieces of text are present. Every
 * PDF is read through pdftotext with -layout, writing to standard output.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Xunit;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// A report as the viewer windows hand it to the report stand-in, rendered to PDF and read
    /// back with pdftotext.
    /// </summary>
    static class Impresos
    {
        public static string Texto(Report reporte)
        {
            InstanceReportSource fuente = new InstanceReportSource();
            fuente.ReportDocument = reporte;
            RenderingResult pdf = new ReportProcessor().RenderReport("PDF", fuente, new Hashtable());
            string archivo = Path.Combine(Path.GetTempPath(), "configuracion-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(archivo, pdf.DocumentBytes);
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + archivo + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process p = Process.Start(psi))
                {
                    string texto = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // A non-zero exit from pdftotext fails the test instead of returning partial
                    // text.
                    Assert.Equal(0, p.ExitCode);
                    return texto;
                }
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        /// <summary>
        /// The text of the newest PDF the CUPS queue "PDF" (cups-pdf, into ~/PDF) wrote since desde
        /// with marca in it; other areas print to the same queue at the same time.
        /// </summary>
        public static string Impreso(DateTime desde, string marca)
        {
            // Falls back to /root when HOME is not set.
            string carpeta = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            DateTime hasta = DateTime.Now.AddSeconds(60);
            // Polls once a second for up to 60 seconds; continue still goes through the deadline
            // check.
            do
            {
                Thread.Sleep(1000);
                if (!Directory.Exists(carpeta)) { continue; }
                // Only files written since desde are read, newest first, and the first one holding
                // marca wins.
                foreach (string pdf in Directory.GetFiles(carpeta, "*.pdf").Where(f => File.GetLastWriteTime(f) >= desde).OrderByDescending(File.GetLastWriteTime))
                {
                    string texto = Pdftotext(pdf);
                    if (texto.Contains(marca)) { return texto; }
                }
            } while (DateTime.Now < hasta);
            Assert.True(false, "the PDF queue wrote no page with " + marca);
            return null;
        }

        static string Pdftotext(string pdf)
        {
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            // The child process runs without the LD_PRELOAD it would otherwise inherit.
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(psi))
            {
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return salida;
            }
        }

        public static void Contiene(string texto, params string[] datos)
        {
            foreach (string dato in datos)
            {
                // The whole text goes into the failure message, so the missing piece can be seen
                // against it.
                Assert.True(texto.Contains(dato), dato + " missing in:\n" + texto);
            }
        }
    }
}
