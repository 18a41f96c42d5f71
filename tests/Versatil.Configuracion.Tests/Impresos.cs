using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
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
                    Assert.Equal(0, p.ExitCode);
                    return texto;
                }
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        public static void Contiene(string texto, params string[] datos)
        {
            foreach (string dato in datos)
            {
                Assert.True(texto.Contains(dato), dato + " missing in:\n" + texto);
            }
        }
    }
}
