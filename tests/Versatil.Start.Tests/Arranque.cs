using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Start.Tests
{
    /// <summary>
    /// Opens the connections as the start does (local origin, cloud origin, then branch 1's
    /// databases) on the databases db/setup.sh built, with db/DataBase Management.xml where
    /// claseConexion reads it. Every window runs on one STA thread, as in the program.
    /// </summary>
    public sealed class Arranque
    {
        public static readonly string Raiz = BuscarRaiz();
        BlockingCollection<Action> _trabajosUI;

        public Arranque()
        {
            IniciarHiloUI();

            string xml = Path.Combine(Raiz, "db", "DataBase Management.xml");
            File.Copy(xml, Application.StartupPath + "\\DataBase Management.xml", true);
            File.Copy(xml, Path.Combine(Application.StartupPath, "DataBase Management.xml"), true);
            claseConexion cc = new claseConexion();
            Assert.True(cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(cc.SetParametrosJalmeniaNube());
            Assert.True(cc.SetParametrosNSLE(1));
        }

        void IniciarHiloUI()
        {
            BlockingCollection<Action> trabajos = new BlockingCollection<Action>();
            Thread hiloUI = new Thread(() => { foreach (Action trabajo in trabajos.GetConsumingEnumerable()) { trabajo(); } });
            hiloUI.IsBackground = true;
            hiloUI.SetApartmentState(ApartmentState.STA);
            hiloUI.Start();
            _trabajosUI = trabajos;
        }

        static List<Form> Abiertas()
        {
            // Read from the test's thread while the window thread may open or close one.
            for (int i = 0; ; i++)
            {
                try { return Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) when (i < 10) { Thread.Sleep(50); }
            }
        }

        /// <summary>
        /// A job that does not end fails its test naming the windows it left open, which are
        /// closed (the last first) so that the thread is free for the next test; if it is still
        /// held, the next tests get a new window thread.
        /// </summary>
        public void EnHiloUI(Action trabajo, string queHace)
        {
            Exception error = null;
            ManualResetEventSlim hecho = new ManualResetEventSlim();
            List<Form> antes = Abiertas();
            _trabajosUI.Add(() =>
            {
                try { trabajo(); }
                catch (Exception ex) { error = ex; }
                hecho.Set();
            });
            if (!hecho.Wait(TimeSpan.FromSeconds(120)))
            {
                List<Form> dejadas = Abiertas().Where(f => !antes.Contains(f)).ToList();
                string nombres = string.Join(", ", dejadas.Select(f => f.GetType().Name));
                foreach (Form f in Enumerable.Reverse(dejadas))
                {
                    try { f.BeginInvoke((Action)(() => f.Close())); }
                    catch (Exception) { }
                }
                if (!hecho.Wait(TimeSpan.FromSeconds(20))) { IniciarHiloUI(); }
                Assert.True(false, queHace + " did not end; windows open: " + nombres);
            }
            if (error != null) { throw new TargetInvocationException(error); }
        }

        /// <summary>
        /// Runs accion on the UI thread while a timer answers each frmMessageBox it opens with
        /// Aceptar; returns them as "TITULO: MENSAJE", in order.
        /// </summary>
        public List<string> ConAlertas(Action accion)
        {
            List<string> mensajes = new List<string>();
            EnHiloUI(() =>
            {
                HashSet<Form> contestadas = new HashSet<Form>();
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    frmMessageBox alerta = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !contestadas.Contains(f));
                    if (alerta == null) { return; }
                    contestadas.Add(alerta);
                    mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje);
                    alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find("btnAceptar", true)[0]).PerformClick()));
                };
                reloj.Start();
                try { accion(); }
                finally { reloj.Dispose(); }
            }, "the windows");
            return mensajes;
        }

        /// <summary>
        /// One statement on the local origin (versatillocalorigo), for what the tests set up.
        /// </summary>
        public static void EjecutarJalmeniaLocal(string sql)
        {
            using (SqlConnection con = new SqlConnection(claseTemporal.ConJalmeniaLocal))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static object LeerJalmeniaLocal(string sql)
        {
            using (SqlConnection con = new SqlConnection(claseTemporal.ConJalmeniaLocal))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// claseTemporalv is internal to the program: its static properties are read by name.
        /// </summary>
        public static object Temporalv(string propiedad)
        {
            Type t = typeof(frmLoader).Assembly.GetType("Versatil.claseTemporalv");
            return t.GetProperty(propiedad, BindingFlags.Static | BindingFlags.Public).GetValue(null, null);
        }

        public static void Temporalv(string propiedad, object valor)
        {
            Type t = typeof(frmLoader).Assembly.GetType("Versatil.claseTemporalv");
            t.GetProperty(propiedad, BindingFlags.Static | BindingFlags.Public).SetValue(null, valor, null);
        }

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

    [CollectionDefinition("Arranque")]
    public sealed class ColeccionArranque : ICollectionFixture<Arranque> { }

    /// <summary>
    /// The window a prompt answers to: the prompts write _Respuesta on their owner.
    /// </summary>
    public class Duena : Form
    {
        public bool _Respuesta { get; set; }
    }
}
