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

namespace Versatil.Compras.Tests
{
    /// <summary>
    /// Opens the connections as the start does (local origin, cloud origin, then branch 1's
    /// databases) on the databases db/setup.sh built, with db/DataBase Management.xml where
    /// claseConexion reads it. Every window runs on one STA thread, as in the program.
    /// </summary>
    public sealed class Entorno
    {
        public static readonly string Raiz = BuscarRaiz();
        readonly BlockingCollection<Action> _trabajosUI = new BlockingCollection<Action>();
        readonly claseConexion _cc = new claseConexion();
        readonly List<KeyValuePair<Type, Action<Form>>> _alAbrir = new List<KeyValuePair<Type, Action<Form>>>();

        public Entorno()
        {
            Thread hiloUI = new Thread(() => { foreach (Action trabajo in _trabajosUI.GetConsumingEnumerable()) { trabajo(); } });
            hiloUI.IsBackground = true;
            hiloUI.SetApartmentState(ApartmentState.STA);
            hiloUI.Start();

            string xml = Path.Combine(Raiz, "db", "DataBase Management.xml");
            File.Copy(xml, Application.StartupPath + "\\DataBase Management.xml", true);
            File.Copy(xml, Path.Combine(Application.StartupPath, "DataBase Management.xml"), true);
            Assert.True(_cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(_cc.SetParametrosJalmeniaNube());
            // As the start does for the branch it works in: no import or upload flag left by an
            // earlier run that ended mid-way (a stock recount holds one) keeps this run's from running.
            new claseSucursalesJalmeniaLocal().UpdateSucIniTrabajando(1, 1);
            Assert.True(_cc.SetParametrosNSLE(1));
            // The session of the terminal: the seeded administrator with his permissions.
            UsuarioDeLaTerminal(1, "ADMINISTRADOR", PermisosDe(1));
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
            Assert.True(hecho.Wait(TimeSpan.FromSeconds(180)), queHace + " did not end");
            if (error != null) { throw new TargetInvocationException(error); }
        }

        /// <summary>
        /// Shows the form as its caller does (ShowDialog) and, once its own Shown has run, hands it
        /// to paso; a timer answers every frmMessageBox with Aceptar (yes to a question) and the
        /// messages come back as "TITULO: MENSAJE", in order. The form is closed after paso unless
        /// paso closed it.
        /// </summary>
        public List<string> Abrir<T>(Func<T> crear, Action<T> paso) where T : Form
        {
            List<string> mensajes = new List<string>();
            EnHiloUI(() =>
            {
                HashSet<Form> contestadas = new HashSet<Form>(), vistas = new HashSet<Form>();
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 200 };
                Exception fallo = null;
                reloj.Tick += (s, e) =>
                {
                    foreach (KeyValuePair<Type, Action<Form>> espera in _alAbrir.ToList())
                    {
                        Form abierta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == espera.Key && f.Visible && f.IsHandleCreated);
                        // The window is handed on one tick after it is seen, so its own Shown has run.
                        if (abierta == null || vistas.Add(abierta)) { continue; }
                        _alAbrir.Remove(espera);
                        abierta.BeginInvoke((Action)(() =>
                        {
                            try { espera.Value(abierta); }
                            catch (Exception ex) { fallo = fallo ?? ex; }
                            if (!abierta.IsDisposed && abierta.Visible) { abierta.Close(); }
                        }));
                    }
                    frmMessageBox alerta = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !contestadas.Contains(f));
                    if (alerta == null) { return; }
                    contestadas.Add(alerta);
                    mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje);
                    alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find("btnAceptar", true)[0]).PerformClick()));
                };
                reloj.Start();
                try
                {
                    using (T form = crear())
                    {
                        form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                        {
                            try { paso(form); }
                            catch (Exception ex) { fallo = fallo ?? ex; }
                            if (!form.IsDisposed && form.Visible) { form.Close(); }
                        }));
                        form.ShowDialog();
                    }
                }
                finally { reloj.Dispose(); _alAbrir.Clear(); }
                if (fallo != null) { throw new TargetInvocationException(fallo); }
            }, typeof(T).Name);
            return mensajes;
        }

        /// <summary>
        /// The next window of type T that opens while a form of Abrir is shown (a picker or editor
        /// the form opens itself) is handed to paso once shown, and closed after it.
        /// </summary>
        public void AlAbrir<T>(Action<T> paso) where T : Form => _alAbrir.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => paso((T)f)));

        public static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(o, args);

        /// <summary>
        /// Selects, as a click does, the row whose cell in columna shows valor.
        /// </summary>
        public static void ElegirRenglon(DataGridView dgv, string columna, object valor)
        {
            DataGridViewRow renglon = dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor));
            Assert.True(renglon != null, dgv.Name + " has no row with " + columna + " = " + valor + " among "
                + string.Join(", ", dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[columna].Value))));
            dgv.ClearSelection();
            dgv.CurrentCell = renglon.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            renglon.Selected = true;
        }

        /// <summary>
        /// Types texto into a cell as a user does: the grid takes the focus, the cell's edit begins,
        /// the text goes into its editing box and the edit ends, so the grid's end-of-edit handler
        /// runs with the window's own ActiveControl.
        /// </summary>
        public static void Teclear(DataGridView dgv, int renglon, string columna, string texto)
        {
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[renglon].Cells[columna];
            Assert.True(dgv.BeginEdit(true));
            dgv.EditingControl.Text = texto;
            Assert.True(dgv.EndEdit());
        }

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        /// <summary>
        /// claseTemporalv is internal to the program: its static properties are read by name.
        /// </summary>
        public static object Temporalv(string propiedad)
        {
            Type t = typeof(frmLoader).Assembly.GetType("Versatil.claseTemporalv");
            return t.GetProperty(propiedad, BindingFlags.Static | BindingFlags.Public).GetValue(null, null);
        }

        /// <summary>
        /// The user and permission list of the terminal's session, as the login leaves them.
        /// </summary>
        public static void UsuarioDeLaTerminal(int idusuario, string usuario, string permisos)
        {
            new claseMireDor(1).UpdateJalmeniaUsuario(1, idusuario, usuario, permisos);
        }

        public static string PermisosDe(int idempleado) => new claseEmpleadosPermisosLocal().ListaPermisosStr(idempleado);

        public DataTable Nube(string sql) => _cc.LeerTablaNubeMy(sql);

        public void NubeEjecutar(string sql) => Assert.True(_cc.EjecutarComandoNubeMy(new MySqlCommand(sql)), sql);

        public DataTable Local(string sql) => _cc.LeerTablaLocal(sql);

        public void LocalEjecutar(string sql) => Assert.True(_cc.EjecutarComandoLocal(new SqlCommand(sql)), sql);

        public DataTable Servidor(string sql) => _cc.LeerTablaServer(sql);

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

    [CollectionDefinition("Compras")]
    public sealed class ColeccionCompras : ICollectionFixture<Entorno> { }
}
