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
using MySql.Data.MySqlClient;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// Opens the connections as the start does (local origin, cloud origin, then branch 1's
    /// databases) on the databases db/setup.sh built, with db/DataBase Management.xml where
    /// claseConexion reads it; the seeded administrator is the user of terminal 1A. Every window
    /// runs on one STA thread, as in the program.
    /// </summary>
    public sealed class Entorno
    {
        public static readonly string Raiz = BuscarRaiz();
        readonly BlockingCollection<Action> _trabajosUI = new BlockingCollection<Action>();
        readonly claseConexion _cc = new claseConexion();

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
            if (!hecho.Wait(TimeSpan.FromSeconds(120)))
            {
                string abiertas = string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'"));
                Assert.True(false, queHace + " did not end; open: " + abiertas);
            }
            if (error != null) { throw new TargetInvocationException(error); }
        }

        /// <summary>
        /// The text of each report the last Abrir's report windows held (rendered to PDF and read
        /// back), in the order they were shown.
        /// </summary>
        public List<string> Impresos { get; } = new List<string>();

        /// <summary>
        /// Shows the form as its caller does (ShowDialog) and, once its own Shown has run, hands it
        /// to paso; a timer answers every frmMessageBox with Aceptar (yes to a question) and closes
        /// every report window the form opens (their titles come back as "REPORTE: titulo"); the
        /// messages come back as "TITULO: MENSAJE", in order. The form is closed after paso unless
        /// paso closed it. Windows named in cerrar (other dialogs the form opens) are closed too.
        /// </summary>
        public List<string> Abrir<T>(Func<T> crear, Action<T> paso, params Type[] cerrar) where T : Form =>
            Abrir(crear, paso, new Dictionary<Type, Action<Form>>(), cerrar);

        /// <summary>
        /// As Abrir, and each window of a type in dialogos (a dialog the form opens) is handed to
        /// its action once it is shown.
        /// </summary>
        public List<string> Abrir<T>(Func<T> crear, Action<T> paso, Dictionary<Type, Action<Form>> dialogos, params Type[] cerrar) where T : Form
        {
            List<string> mensajes = new List<string>();
            Impresos.Clear();
            EnHiloUI(() =>
            {
                HashSet<Form> contestadas = new HashSet<Form>();
                Dictionary<Form, int> vistas = new Dictionary<Form, int>();
                Exception errorPaso = null;
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
                    {
                        // Only a window already in its modal loop is touched: the timer also ticks in
                        // a DoEvents of the window's own Load, where closing it (not yet modal)
                        // would dispose it under ShowDialog.
                        if (!f.Visible || !f.IsHandleCreated || f.IsDisposed || !f.Modal) { continue; }
                        // A window is answered from the second tick it is seen on, once its Load and
                        // Shown have run (a click before Load would not know it asks); an alert still
                        // open later is clicked again.
                        vistas[f] = vistas.TryGetValue(f, out int n) ? n + 1 : 1;
                        if (vistas[f] < 2) { continue; }
                        if (f is frmMessageBox alerta)
                        {
                            if (contestadas.Add(alerta)) { mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje); }
                            else if (vistas[f] % 5 != 0) { continue; }
                            alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find("btnAceptar", true)[0]).PerformClick()));
                        }
                        else if (contestadas.Contains(f)) { continue; }
                        else if (dialogos.ContainsKey(f.GetType()))
                        {
                            contestadas.Add(f);
                            Action<Form> accion = dialogos[f.GetType()];
                            f.BeginInvoke((Action)(() => accion(f)));
                        }
                        else if (f is frmMostrarReportesPROT || f is frmMostrarReportesTEN || cerrar.Contains(f.GetType()))
                        {
                            contestadas.Add(f);
                            mensajes.Add("REPORTE: " + f.Text);
                            // The report the window's viewer holds, as it would print or export it.
                            FieldInfo visor = f.GetType().GetField("reportViewer1", BindingFlags.Instance | BindingFlags.NonPublic);
                            if (visor != null)
                            {
                                Impresos.Add(Configuracion.Tests.Impresos.Texto((Telerik.Reporting.Report)((Telerik.ReportViewer.WinForms.ReportViewer)visor.GetValue(f)).ReportSource.ReportDocument));
                            }
                            f.BeginInvoke((Action)(() => f.Close()));
                        }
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
            return mensajes;
        }

        public static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// A value of claseTemporalv, the program's shared state between windows (internal).
        /// </summary>
        public static object Temporal(string propiedad) =>
            typeof(frmPagosPROT).Assembly.GetType("Versatil.claseTemporalv").GetProperty(propiedad).GetValue(null);

        public static void Temporal(string propiedad, object valor) =>
            typeof(frmPagosPROT).Assembly.GetType("Versatil.claseTemporalv").GetProperty(propiedad).SetValue(null, valor);

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        /// <summary>
        /// Sets a picture-box check of a settings screen the way a click leaves it.
        /// </summary>
        public static void Marcar(Form f, string nombre, bool encendido) =>
            Control<PictureBox>(f, nombre).Image = encendido ? new System.Drawing.Bitmap(32, 32) : null;

        public DataTable Nube(string sql) => _cc.LeerTablaNubeMy(sql);

        public void NubeEjecutar(string sql) => Assert.True(_cc.EjecutarComandoNubeMy(new MySqlCommand(sql)), sql);

        public DataTable Local(string sql) => _cc.LeerTablaLocal(sql);

        public void LocalEjecutar(string sql) => Assert.True(_cc.EjecutarComandoLocal(new SqlCommand(sql)), sql);

        /// <summary>
        /// Keeps branch 1's row of a settings table (the cloud's and the branch's copy) and writes
        /// it back when disposed, so that a test's change does not stay for the other tests.
        /// </summary>
        public IDisposable Conservar(string tablaNube, string tablaLocal)
        {
            DataRow nube = Nube("SELECT * FROM " + tablaNube + " WHERE amb_idsucursal = 1").Rows[0];
            DataRow local = Local("SELECT * FROM " + tablaLocal + " WHERE amb_idsucursal = 1").Rows[0];
            return new AlTerminar(() =>
            {
                MySqlCommand enNube = new MySqlCommand(Reponer(nube, tablaNube));
                SqlCommand enLocal = new SqlCommand(Reponer(local, tablaLocal));
                foreach (DataColumn c in nube.Table.Columns) { enNube.Parameters.AddWithValue("@" + c.ColumnName, nube[c]); }
                foreach (DataColumn c in local.Table.Columns) { enLocal.Parameters.AddWithValue("@" + c.ColumnName, local[c]); }
                Assert.True(_cc.EjecutarComandoNubeMy(enNube), tablaNube);
                Assert.True(_cc.EjecutarComandoLocal(enLocal), tablaLocal);
            });
        }

        static string Reponer(DataRow renglon, string tabla) =>
            "UPDATE " + tabla + " SET " + string.Join(", ", renglon.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + " = @" + c.ColumnName))
            + " WHERE amb_idsucursal = 1";

        /// <summary>
        /// Keeps this terminal's settings (jalmenia, row 1) and the start branches of the origin
        /// (sucursalesdeinicio, whose row of the branch the TERMINAL screen writes again) and writes
        /// them back when disposed.
        /// </summary>
        public IDisposable ConservarTerminal()
        {
            DataRow jalmenia = Local("SELECT * FROM jalmenia WHERE ori_id = 1").Rows[0];
            DataTable inicio = _cc.LeerTablaJalmeniaLocal("SELECT * FROM sucursalesdeinicio");
            return new AlTerminar(() =>
            {
                // Only what changed goes back; the user signed in and the cash floats are the
                // login's and the cash opening's.
                DataRow ahora = Local("SELECT * FROM jalmenia WHERE ori_id = 1").Rows[0];
                List<DataColumn> columnas = jalmenia.Table.Columns.Cast<DataColumn>()
                    .Where(c => !c.ColumnName.Contains("usuario") && !c.ColumnName.Contains("permiso") && !c.ColumnName.Contains("fondocaja"))
                    .Where(c => !Equals(Convert.ToString(jalmenia[c]), Convert.ToString(ahora[c.ColumnName]))).ToList();
                if (columnas.Count == 0) { columnas.Add(jalmenia.Table.Columns["ori_id"]); }
                SqlCommand enLocal = new SqlCommand("UPDATE jalmenia SET " + string.Join(", ", columnas.Select(c => c.ColumnName + " = @" + c.ColumnName)) + " WHERE ori_id = 1");
                foreach (DataColumn c in columnas) { enLocal.Parameters.AddWithValue("@" + c.ColumnName, jalmenia[c]); }
                Assert.True(_cc.EjecutarComandoLocal(enLocal), "jalmenia");
                foreach (DataRow r in inicio.Rows)
                {
                    // The import and upload flags are left as the imports leave them.
                    List<DataColumn> cs = inicio.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.Contains("importando") && !c.ColumnName.Contains("subir")).ToList();
                    SqlCommand reponer = new SqlCommand("UPDATE sucursalesdeinicio SET " + string.Join(", ", cs.Select(c => c.ColumnName + " = @" + c.ColumnName))
                        + " WHERE suc_idsucursal = @suc_idsucursal AND suc_idempresa = @suc_idempresa");
                    foreach (DataColumn c in cs) { reponer.Parameters.AddWithValue("@" + c.ColumnName, r[c]); }
                    Assert.True(_cc.EjecutarComandoJalmeniaLocal(reponer), "sucursalesdeinicio");
                }
            });
        }

        sealed class AlTerminar : IDisposable
        {
            readonly Action _accion;
            public AlTerminar(Action accion) { _accion = accion; }
            public void Dispose() => _accion();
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

    [CollectionDefinition("Configuracion")]
    public sealed class ColeccionConfiguracion : ICollectionFixture<Entorno> { }
}
