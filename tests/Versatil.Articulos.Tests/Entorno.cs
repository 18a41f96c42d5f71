using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using ZalviVan;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// Opens the connections as the start does (local origin, cloud origin, then branch 1's
    /// databases) on the databases db/setup.sh built, with db/DataBase Management.xml where
    /// claseConexion reads it; the seeded administrator is the user of terminal 1A and the cash
    /// session (X cut) of the terminal is open, as after the first sale of the day. Every window
    /// runs on one STA thread, as in the program.
    /// </summary>
    public sealed class Entorno
    {
        public static readonly string Raiz = BuscarRaiz();
        readonly BlockingCollection<Action> _trabajosUI = new BlockingCollection<Action>();
        readonly claseConexion _cc = new claseConexion();

        public Entorno()
        {
            Thread hiloUI = new Thread(() => {
                // Subscribed from this thread: the first touch of Windows Forms fixes the thread
                // that background workers report back to.
                Application.ThreadException += (s, e) => Errores.Add(e.Exception);
                // As the program's Application.Run does: background workers report back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action trabajo in _trabajosUI.GetConsumingEnumerable()) { trabajo(); } });
            hiloUI.IsBackground = true;
            hiloUI.SetApartmentState(ApartmentState.STA);
            hiloUI.Start();

            string xml = Path.Combine(Raiz, "db", "DataBase Management.xml");
            File.Copy(xml, Path.Combine(Application.StartupPath, "DataBase Management.xml"), true);
            Assert.True(_cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(_cc.SetParametrosJalmeniaNube());
            Assert.True(_cc.SetParametrosNSLE(1));
            new claseMireDor(1).UpdateJalmeniaUsuario(1, 1, "ADMINISTRADOR", new claseEmpleadosPermisosLocal().ListaPermisosStr(1));
            new claseCortesXLocal().NumeroCorteX(new claseCortesZLocal().NumeroCorteZ(1, "ADMINISTRADOR"), 1, "ADMINISTRADOR");
        }

        /// <summary>Exceptions a window's event handlers let out (the program shows them in a dialog).</summary>
        public static readonly List<Exception> Errores = new List<Exception>();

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
            Assert.True(hecho.Wait(TimeSpan.FromSeconds(180)), queHace + " did not end");
            if (error != null) { throw new TargetInvocationException(error); }
        }

        /// <summary>
        /// Shows the form as its caller does (ShowDialog) and, once its own Shown has run, hands it
        /// to paso; a timer answers every frmMessageBox with Aceptar (yes to a question) and the
        /// messages come back as "TITULO: MENSAJE", in order. The form is closed after paso unless
        /// paso closed it.
        /// </summary>
        public List<string> Abrir<T>(Func<T> crear, Action<T> paso, params Dialogo[] dialogos) where T : Form =>
            Abrir(crear, null, paso, dialogos);

        /// <summary>
        /// As Abrir, for a window that finishes filling itself after Shown (a background worker):
        /// paso runs from the window's own message loop once listo holds.
        /// </summary>
        public List<string> Abrir<T>(Func<T> crear, Func<T, bool> listo, Action<T> paso, params Dialogo[] dialogos) where T : Form
        {
            List<string> mensajes = new List<string>();
            EnHiloUI(() =>
            {
                HashSet<Form> contestadas = new HashSet<Form>();
                Exception fallo = null;
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    foreach (Form otra in Application.OpenForms.Cast<Form>().ToList())
                    {
                        Dialogo d = dialogos.FirstOrDefault(x => x.Tipo == otra.GetType());
                        if (d == null || otra.IsDisposed || !otra.Visible || !otra.IsHandleCreated || contestadas.Contains(otra)) { continue; }
                        if (d.Listo != null && !d.Listo(otra)) { continue; }
                        contestadas.Add(otra);
                        otra.BeginInvoke((Action)(() =>
                        {
                            try { d.Paso(otra); }
                            catch (Exception ex) { fallo = fallo ?? ex; }
                            if (!otra.IsDisposed && otra.Visible) { otra.Close(); }
                        }));
                    }
                    // An alert a background worker showed (on its own thread) can stay listed once closed
                    // and disposed: only live ones are answered.
                    frmMessageBox alerta = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => !f.IsDisposed && f.Visible && f.IsHandleCreated && !contestadas.Contains(f));
                    if (alerta == null) { return; }
                    contestadas.Add(alerta);
                    mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje);
                    string boton = Rechazar.Any(r => alerta.Mensaje.Contains(r)) ? "btnCancelar" : "btnAceptar";
                    alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find(boton, true)[0]).PerformClick()));
                };
                reloj.Start();
                try
                {
                    using (T form = crear())
                    {
                        if (paso != null)
                        {
                            Action correr = () =>
                            {
                                try { paso(form); }
                                catch (Exception ex) { fallo = fallo ?? ex; }
                                if (!form.IsDisposed && form.Visible) { form.Close(); }
                            };
                            if (listo == null)
                            {
                                form.Shown += (s, e) => form.BeginInvoke(correr);
                            }
                            else
                            {
                                DateTime hasta = DateTime.Now.AddSeconds(60);
                                System.Windows.Forms.Timer espera = new System.Windows.Forms.Timer { Interval = 100 };
                                espera.Tick += (s, e) =>
                                {
                                    bool ya = listo(form);
                                    if (!ya && DateTime.Now < hasta) { return; }
                                    espera.Dispose();
                                    if (!ya) { fallo = new TimeoutException(typeof(T).Name + " did not get ready; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(o => o.Name + " '" + o.Text + "'")) + "; errors: " + string.Join(" || ", Errores)); form.Close(); return; }
                                    correr();
                                };
                                form.Shown += (s, e) => espera.Start();
                            }
                        }
                        form.ShowDialog();
                    }
                }
                finally { reloj.Dispose(); }
                if (fallo != null) { throw new TargetInvocationException(fallo); }
            }, typeof(T).Name);
            return mensajes;
        }

        /// <summary>What the test does in a window the form under test opens itself (its own ShowDialog).</summary>
        public sealed class Dialogo
        {
            public Type Tipo;
            public Func<Form, bool> Listo;
            public Action<Form> Paso;
        }

        public static Dialogo Al<T>(Action<T> paso) where T : Form => new Dialogo { Tipo = typeof(T), Paso = f => paso((T)f) };

        /// <summary>As Al, once the window has filled itself (listo).</summary>
        public static Dialogo Al<T>(Func<T, bool> listo, Action<T> paso) where T : Form =>
            new Dialogo { Tipo = typeof(T), Listo = f => listo((T)f), Paso = f => paso((T)f) };

        /// <summary>Messages (or parts of them) the timer answers with Cancelar instead of Aceptar.</summary>
        public static readonly List<string> Rechazar = new List<string>();

        public static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(o, args);

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        public DataTable Nube(string sql) => _cc.LeerTablaNubeMy(sql);

        public void NubeEjecutar(string sql) => Assert.True(_cc.EjecutarComandoNubeMy(new MySqlCommand(sql)), sql);

        public DataTable Servidor(string sql) => _cc.LeerTablaServer(sql);

        public DataTable Local(string sql) => _cc.LeerTablaLocal(sql);

        /// <summary>
        /// Lets the window's own work run (its background worker, timers, BeginInvoke) until
        /// listo holds, as the user waits for the screen to fill.
        /// </summary>
        public static void Esperar(Func<bool> listo, string que)
        {
            DateTime hasta = DateTime.Now.AddSeconds(60);
            while (!listo())
            {
                Assert.True(DateTime.Now < hasta, que + " did not happen; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name + " '" + f.Text + "'")) + "; errors: " + string.Join(" || ", Errores));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Campo<T>(object o, string nombre) =>
            (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>What a caller leaves in claseTemporalv (internal to the program) for the next window.</summary>
        public static void Temporal(string propiedad, object valor)
        {
            Type t = typeof(Versatil.frmArticulos).Assembly.GetType("Versatil.claseTemporalv");
            PropertyInfo p = t.GetProperty(propiedad, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (p != null) { p.SetValue(null, valor); return; }
            t.GetField(propiedad, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, valor);
        }

        public static object Temporal(string propiedad)
        {
            Type t = typeof(Versatil.frmArticulos).Assembly.GetType("Versatil.claseTemporalv");
            PropertyInfo p = t.GetProperty(propiedad, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return p != null ? p.GetValue(null) : t.GetField(propiedad, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        public static string Unico(string prefijo) => prefijo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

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

    [CollectionDefinition("Articulos")]
    public sealed class ColeccionArticulos : ICollectionFixture<Entorno> { }
}
