using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Xunit;
using ZalviVan;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Opens the connections as the start does (local origin, cloud origin, then branch 1's
    /// databases) on the databases db/setup.sh built; the seeded administrator is the user of
    /// terminal 1A. Every window runs on one STA thread, as in the program. While a filter screen
    /// runs, each frmMessageBox is answered and each report window (frmExportar) is read (its
    /// report rendered to PDF and back to text with pdftotext), printed (with its Enter or its
    /// viewer's print button, on the CUPS queue PDF) and exported (its viewer's export button) when
    /// the run asks for it, and closed. A save dialog is answered with ArchivoGuardar.
    /// </summary>
    public sealed class Entorno
    {
        public static readonly string Raiz = BuscarRaiz();
        readonly BlockingCollection<Action> _trabajosUI = new BlockingCollection<Action>();
        readonly claseConexion _cc = new claseConexion();

        /// <summary>The file name a save dialog the program opens is given.</summary>
        public string ArchivoGuardar;

        public Entorno()
        {
            Thread hiloUI = new Thread(() => { foreach (Action trabajo in _trabajosUI.GetConsumingEnumerable()) { trabajo(); } });
            hiloUI.IsBackground = true;
            hiloUI.SetApartmentState(ApartmentState.STA);
            hiloUI.Start();

            string xml = Path.Combine(Raiz, "db", "DataBase Management.xml");
            File.Copy(xml, Path.Combine(Application.StartupPath, "DataBase Management.xml"), true);
            Assert.True(_cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(_cc.SetParametrosJalmeniaNube());
            Assert.True(_cc.SetParametrosNSLE(1));
            new claseMireDor(1).UpdateJalmeniaUsuario(1, 1, "ADMINISTRADOR", new claseEmpleadosPermisosLocal().ListaPermisosStr(1));
        }

        /// <summary>
        /// What a run of a filter screen left: the messages ("TITULO: MENSAJE") and, for each report
        /// window it opened, its title and the text of its report.
        /// </summary>
        public sealed class Resultado
        {
            public List<string> Mensajes = new List<string>();
            public List<string> Titulos = new List<string>();
            public List<string> Reportes = new List<string>();
            public List<Report> Documentos = new List<Report>();
        }

        public void EnHiloUI(Action trabajo, string queHace)
        {
            Exception error = null;
            ManualResetEventSlim hecho = new ManualResetEventSlim();
            _trabajosUI.Add(() =>
            {
                try { trabajo(); }
                catch (Exception ex) { error = ex; }
                hecho.Set();
            });
            Assert.True(hecho.Wait(TimeSpan.FromSeconds(240)), queHace + " did not end");
            if (error != null) { throw new TargetInvocationException(error); }
        }

        /// <summary>
        /// Shows the form as its caller does (ShowDialog) and, once its own Shown has run, hands it
        /// to paso; the form is closed after paso unless paso closed it. A window of type D the
        /// form opens (a picker) is handed to enDialogo once shown, then closed.
        /// </summary>
        /// <param name="imprimir">"enter" (the report window's Enter), "boton" (its viewer's print
        /// button) or null.</param>
        /// <param name="exportar">Press the viewer's export button.</param>
        public Resultado Abrir<T>(Func<T> crear, Action<T> paso, string imprimir = null, bool exportar = false) where T : Form
        {
            return Abrir<T, Form>(crear, paso, null, imprimir, exportar);
        }

        public Resultado Abrir<T, D>(Func<T> crear, Action<T> paso, Action<D> enDialogo, string imprimir = null, bool exportar = false) where T : Form where D : Form
        {
            Resultado r = new Resultado();
            EnHiloUI(() =>
            {
                HashSet<Form> vistas = new HashSet<Form>();
                Exception errorPaso = null;
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    frmMessageBox alerta = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !vistas.Contains(f));
                    if (alerta != null)
                    {
                        vistas.Add(alerta);
                        r.Mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje);
                        alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find("btnAceptar", true)[0]).PerformClick()));
                        return;
                    }
                    Form archivo = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.GetType().DeclaringType == typeof(CommonDialog) && f.Visible && !vistas.Contains(f));
                    if (archivo != null)
                    {
                        // Mono's dialogs: a save dialog gets ArchivoGuardar in its name box, a print
                        // dialog the queue PDF; then their OK is pressed.
                        vistas.Add(archivo);
                        archivo.BeginInvoke((Action)(() =>
                        {
                            object comun = archivo.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(archivo);
                            BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
                            if (comun is PrintDialog)
                            {
                                ((ComboBox)typeof(PrintDialog).GetField("printer_combo", privado).GetValue(comun)).SelectedItem = "PDF";
                                ((Button)typeof(PrintDialog).GetField("accept_button", privado).GetValue(comun)).PerformClick();
                                return;
                            }
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privado).GetValue(comun)).Text = ArchivoGuardar;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", privado).GetValue(comun)).PerformClick();
                        }));
                        return;
                    }
                    D dialogo = enDialogo == null ? null : Application.OpenForms.OfType<D>().FirstOrDefault(f => !(f is T) && f.Visible && f.IsHandleCreated && !vistas.Contains(f));
                    if (dialogo != null)
                    {
                        vistas.Add(dialogo);
                        dialogo.BeginInvoke((Action)(() =>
                        {
                            try { enDialogo(dialogo); }
                            catch (Exception ex) { errorPaso = ex; }
                            if (!dialogo.IsDisposed && dialogo.Visible) { dialogo.Close(); }
                        }));
                        return;
                    }
                    frmExportar reporte = Application.OpenForms.OfType<frmExportar>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !vistas.Contains(f));
                    if (reporte != null)
                    {
                        vistas.Add(reporte);
                        reporte.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                var visor = (Telerik.ReportViewer.WinForms.ReportViewer)typeof(frmExportar)
                                    .GetField("reportViewer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reporte);
                                r.Titulos.Add(reporte.Text);
                                r.Documentos.Add(visor.ReportSource.ReportDocument);
                                r.Reportes.Add(Texto(visor.ReportSource.ReportDocument));
                                if (imprimir == "enter")
                                {
                                    // Enter prints on the branch's document printer (its confirmation is accepted).
                                    typeof(frmExportar).GetMethod("frmExportar_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                                        .Invoke(reporte, new object[] { reporte, new KeyEventArgs(Keys.Return) });
                                }
                                ToolStrip barra = visor.Controls.OfType<ToolStrip>().Single();
                                if (imprimir == "boton") { barra.Items["Print"].PerformClick(); }
                                if (exportar) { barra.Items["Export"].PerformClick(); }
                            }
                            catch (Exception ex) { errorPaso = ex; }
                            reporte.Close();
                        }));
                    }
                };
                reloj.Start();
                try
                {
                    using (T form = crear())
                    {
                        if (paso != null)
                        {
                            // Mono swallows an exception thrown in a BeginInvoke'd delegate and
                            // leaves the form open: it is kept and thrown once the form is closed.
                            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                            {
                                try { paso(form); }
                                catch (Exception ex) { errorPaso = ex; }
                                if (!form.IsDisposed && form.Visible) { form.Close(); }
                            }));
                        }
                        form.ShowDialog();
                        if (errorPaso != null) { throw new TargetInvocationException(errorPaso); }
                    }
                }
                finally { reloj.Dispose(); }
            }, typeof(T).Name);
            return r;
        }

        /// <summary>
        /// The report rendered to PDF as frmExportar's viewer exports it, and read back as text.
        /// </summary>
        public static string Texto(Report reporte)
        {
            var source = new InstanceReportSource();
            source.ReportDocument = reporte;
            RenderingResult result = new ReportProcessor().RenderReport("PDF", source, new Hashtable());
            string pdf = Path.Combine(Path.GetTempPath(), "reportes-test-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(pdf, result.DocumentBytes);
            try
            {
                var psi = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process p = Process.Start(psi))
                {
                    string salida = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Equal(0, p.ExitCode);
                    return salida;
                }
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        /// <summary>
        /// The text of the PDF the CUPS queue "PDF" (cups-pdf, into ~/PDF) wrote since desde with
        /// marca in it; other areas print to the same queue at the same time.
        /// </summary>
        public static string Impreso(DateTime desde, string marca)
        {
            string carpeta = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            DateTime hasta = DateTime.Now.AddSeconds(60);
            do
            {
                Thread.Sleep(1000);
                if (!Directory.Exists(carpeta)) { continue; }
                foreach (string pdf in Directory.GetFiles(carpeta, "*.pdf").Where(f => File.GetLastWriteTime(f) >= desde))
                {
                    string texto = Pdftotext(pdf);
                    if (texto.Contains(marca)) { return texto; }
                }
            } while (DateTime.Now < hasta);
            Assert.True(false, "the PDF queue wrote no page with " + marca);
            return null;
        }

        /// <summary>The text of the PDF the viewer's export wrote in ArchivoGuardar, which is then deleted.</summary>
        public string Exportado()
        {
            Assert.True(File.Exists(ArchivoGuardar), "the export wrote no " + ArchivoGuardar);
            string texto = Pdftotext(ArchivoGuardar);
            File.Delete(ArchivoGuardar);
            return texto;
        }

        public static string Pdftotext(string pdf)
        {
            var psi = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(psi))
            {
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return salida;
            }
        }

        public static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        public DataTable Local(string sql) => _cc.LeerTablaLocal(sql);

        public void LocalEjecutar(string sql) => Assert.True(_cc.EjecutarComandoLocal(new SqlCommand(sql)), sql);

        public void ServidorEjecutar(string sql) => Assert.True(_cc.EjecutarComandoServer(new SqlCommand(sql)), sql);

        public DataTable Nube(string sql) => _cc.LeerTablaNubeMy(sql);

        public void NubeEjecutar(string sql) => Assert.True(_cc.EjecutarComandoNubeMy(new MySql.Data.MySqlClient.MySqlCommand(sql)), sql);

        /// <summary>
        /// An id above what the seeds and the other tests use, different on each run.
        /// </summary>
        public static int IdUnico() => 700000 + (int)(DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond % 200000);

        static string BuscarRaiz()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !File.Exists(Path.Combine(d, "db", "setup.sh")))
            {
                d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
            }
            return d;
        }
    }

    [CollectionDefinition("Reportes")]
    public sealed class ColeccionReportes : ICollectionFixture<Entorno> { }
}
