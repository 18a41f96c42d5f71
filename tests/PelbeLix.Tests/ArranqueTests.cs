using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace PelbeLix.Tests
{
    /// <summary>
    /// PelbeLix.exe started as the README says (mono, MONO_IOMAP=all for the "\DataBase
    /// Management.xml" path, under the display of xvfb-run): it reads the settings file, opens the
    /// branch at work and hides itself in the tray. Seen from the X server: its window carries the
    /// version title and the seeded company, branch, terminal and user, and is unmapped.
    /// </summary>
    [Collection("PelbeLix")]
    public class ArranqueTests
    {
        private readonly Entorno E;
        public ArranqueTests(Entorno e) { E = e; }

        private static string Correr(string programa, string args)
        {
            var psi = new ProcessStartInfo(programa, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return salida;
            }
        }

        [Fact]
        public void Arranca_con_la_sucursal_y_el_usuario_y_queda_en_la_bandeja()
        {
            // The build puts PelbeLix.exe and db/DataBase Management.xml side by side here.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var psi = new ProcessStartInfo("mono", "PelbeLix.exe") { UseShellExecute = false, WorkingDirectory = dir };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(psi))
            {
                try
                {
                    // The title is set first and the window is hidden last, so wait for both.
                    string ventana = null;
                    bool oculta = false;
                    DateTime limite = DateTime.Now.AddSeconds(90);
                    while (!oculta && DateTime.Now < limite && !p.HasExited)
                    {
                        Thread.Sleep(1000);
                        foreach (string linea in Correr("xwininfo", "-root -tree").Split('\n'))
                        {
                            if (linea.Contains("\"PELBELIX | 8-02092026\"")) { ventana = linea.Trim().Split(' ')[0]; }
                        }
                        oculta = ventana != null && Correr("xwininfo", "-id " + ventana).Contains("IsUnMapped");
                    }
                    Assert.False(p.HasExited, "PelbeLix.exe ended");
                    Assert.NotNull(ventana);
                    Assert.True(oculta, "the window was not hidden to the tray");
                    string arbol = Correr("xwininfo", "-tree -id " + ventana);
                    Assert.Contains("\"EMPRESA DE PRUEBA | SUCURSAL MATRIZ | 1A\"", arbol);
                    Assert.Contains("\"ADMINISTRADOR\"", arbol);
                }
                finally
                {
                    if (!p.HasExited) { p.Kill(); p.WaitForExit(); }
                }
            }
        }
    }
}
