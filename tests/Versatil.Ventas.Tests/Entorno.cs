using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// Opens the connections as the start does (local origin, cloud origin, then branch 1's
    /// databases) on the databases db/setup.sh built, with db/DataBase Management.xml where
    /// claseConexion reads it; the seeded administrator is the user of terminal 1A and the day (Z)
    /// and shift (X) cuts of the terminal are open, as after the first sale of the day. Every window
    /// runs on one STA thread, as in the program.
    /// </summary>
    public sealed class Entorno
    {
        public static readonly string Raiz = BuscarRaiz();
        readonly BlockingCollection<Action> _trabajosUI = new BlockingCollection<Action>();
        readonly claseConexion _cc = new claseConexion();

        /// <summary>Exceptions a window's event handlers let out (the program shows them in a dialog).</summary>
        public static readonly List<Exception> Errores = new List<Exception>();

        /// <summary>Every message answered, for the report of a window that does not end.</summary>
        static readonly List<string> Vistos = new List<string>();

        public Entorno()
        {
            Application.ThreadException += (s, e) => Errores.Add(e.Exception);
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
            // The day (Z) and the shift (X) are opened as the first sale of the day opens them.
            int idcz = new claseCortesZLocal().NumeroCorteZ(1, "ADMINISTRADOR");
            new claseCortesXLocal().NumeroCorteX(idcz, 1, "ADMINISTRADOR");
            if (new claseCortesXLocal().CorteXIdAbierto(idcz) == 0)
            {
                // The open shift is of another day (opened with no day open, as other areas' test
                // starts do): closed as the shift close records it, then this day's shift opened.
                int idcx = new claseMireDorFolios().ActualCorteX(1);
                Assert.True(new claseCortesXLocal().CerrarCorteX(1, 1, idcx, 1, "ADMINISTRADOR", DateTime.Now, 0, 0, 0, 0, 0, 0, new claseAssortedBase().Clocal));
                new claseCortesXLocal().NumeroCorteX(idcz, 1, "ADMINISTRADOR");
            }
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
            Assert.True(hecho.Wait(TimeSpan.FromSeconds(150)), queHace + " did not end; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)) + "; messages: " + string.Join(" | ", Vistos) + "; errors: " + string.Join(" || ", Errores));
            if (error != null) { throw new TargetInvocationException(error); }
        }

        /// <summary>
        /// Shows the form as its caller does (ShowDialog) and, once its own Shown has run, hands it
        /// to paso; the windows it opens itself are handed to their dialogos as they appear; a
        /// timer answers every frmMessageBox with Aceptar (yes to a question) and the messages come
        /// back as "TITULO: MENSAJE", in order. Each form is closed after its step unless the step
        /// closed it.
        /// </summary>
        public List<string> Abrir<T>(Func<T> crear, Action<T> paso, params Dialogo[] dialogos) where T : Form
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
                        Dialogo d = dialogos.FirstOrDefault(x => x.Tipo == otra.GetType() && x.Veces != 0);
                        if (d == null || !otra.Visible || !otra.IsHandleCreated || contestadas.Contains(otra)) { continue; }
                        if (d.Listo != null && !d.Listo(otra)) { continue; }
                        contestadas.Add(otra);
                        d.Veces--;
                        otra.BeginInvoke((Action)(() =>
                        {
                            try { d.Paso(otra); }
                            catch (Exception ex) { fallo = fallo ?? ex; }
                            if (!otra.IsDisposed && otra.Visible) { otra.Close(); }
                        }));
                    }
                    frmMessageBox alerta = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !contestadas.Contains(f));
                    if (alerta == null) { return; }
                    contestadas.Add(alerta);
                    mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje);
                    Vistos.Add(alerta.Titulo + ": " + alerta.Mensaje);
                    alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find("btnAceptar", true)[0]).PerformClick()));
                };
                reloj.Start();
                try
                {
                    using (T form = crear())
                    {
                        if (paso != null)
                        {
                            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                            {
                                try { paso(form); }
                                catch (Exception ex) { fallo = fallo ?? ex; }
                                if (!form.IsDisposed && form.Visible) { form.Close(); }
                            }));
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
            public Action<Form> Paso;
            public int Veces = -1;
            public Func<Form, bool> Listo;
        }

        /// <summary>
        /// The step for every window of type T that opens (veces: only the first so many), taken
        /// once listo holds for it (the window filled by its own start, which may wait on windows
        /// it opens itself).
        /// </summary>
        public static Dialogo Al<T>(Action<T> paso, int veces = -1, Func<T, bool> listo = null) where T : Form =>
            new Dialogo { Tipo = typeof(T), Paso = f => paso((T)f), Veces = veces, Listo = listo == null ? (Func<Form, bool>)null : f => listo((T)f) };

        /// <summary>
        /// Lets the window's own work run (its background worker, timers, BeginInvoke) until
        /// listo holds, as the user waits for the screen to fill.
        /// </summary>
        public static void Esperar(Func<bool> listo, string que, int segundos = 60)
        {
            DateTime hasta = DateTime.Now.AddSeconds(segundos);
            while (!listo())
            {
                Assert.True(DateTime.Now < hasta, que + " did not happen; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name + " '" + f.Text + "'")) + "; errors: " + string.Join(" || ", Errores));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static object Llamar(object o, string metodo, params object[] args) =>
            Tipos(o).SelectMany(t => t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                .First(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(o, args);

        public static T Campo<T>(object o, string nombre) =>
            (T)Tipos(o).Select(t => t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)).First(f => f != null).GetValue(o);

        /// <summary>The object's type and its bases (a window may extend another: frmPV extends frmPVTouch).</summary>
        static IEnumerable<Type> Tipos(object o)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType) { yield return t; }
        }

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        /// <summary>What the windows leave for each other in claseTemporalv (internal to the program).</summary>
        public static object Temporal(string propiedad)
        {
            Type t = typeof(frmPVCobrar).Assembly.GetType("Versatil.claseTemporalv");
            PropertyInfo p = t.GetProperty(propiedad, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return p != null ? p.GetValue(null) : t.GetField(propiedad, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        public DataTable Local(string sql) => _cc.LeerTablaLocal(sql);

        public DataTable Servidor(string sql) => _cc.LeerTablaServer(sql);

        /// <summary>A script of the program's data classes, run on the terminal's database.</summary>
        public bool EjecutarLocal(string sql) => _cc.EjecutarNonQuery(sql, new claseAssortedBase().Clocal);

        /// <summary>A script of the program's data classes, run on the branch server.</summary>
        public bool EjecutarServidor(string sql) => _cc.EjecutarNonQuery(sql, new claseAssortedBase().Cservidor);

        /// <summary>A terminal setting the configuration screens write (jalmenia, versatilvenlocal).</summary>
        public void Terminal(string columna, object valor)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " + columna + " = @valor WHERE ori_id = 1");
            cmd.Parameters.AddWithValue("@valor", valor);
            Assert.True(_cc.EjecutarComandoLocal(cmd), columna);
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

    [CollectionDefinition("Ventas")]
    public sealed class ColeccionVentas : ICollectionFixture<Entorno> { }
}
