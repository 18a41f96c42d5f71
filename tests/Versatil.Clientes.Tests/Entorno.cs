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

namespace Versatil.Clientes.Tests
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
        readonly List<KeyValuePair<Type, Action<Form>>> _alAbrir = new List<KeyValuePair<Type, Action<Form>>>();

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
            CorteAbierto();
        }

        /// <summary>
        /// The terminal's X cut open, as the first sale of the day leaves it (other test runs on the
        /// shared databases may have closed it).
        /// </summary>
        public static void CorteAbierto()
        {
            int idcortez = new claseMireDorFolios().ActualCorteZ(1);
            // An X cut left open under an earlier Z is closed, as the Z cut closes it.
            new claseConexion().EjecutarComandoLocal(new System.Data.SqlClient.SqlCommand("UPDATE cortesx SET corx_cerrado = 1 WHERE corx_cerrado = 0 AND corx_idcortez <> " + idcortez));
            new claseCortesXLocal().NumeroCorteX(idcortez, 1, "ADMINISTRADOR");
        }

        /// <summary>
        /// The next window of type T that opens while a form of Abrir is shown (a picker or editor
        /// the form opens itself) is handed to paso once shown, and closed after it.
        /// </summary>
        public void AlAbrir<T>(Action<T> paso) where T : Form => _alAbrir.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => paso((T)f)));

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
                finally { reloj.Dispose(); _alAbrir.Clear(); }
                if (fallo != null) { throw new TargetInvocationException(fallo); }
            }, typeof(T).Name);
            return mensajes;
        }

        public static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(o, args);

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        public DataTable Nube(string sql) => _cc.LeerTablaNubeMy(sql);

        public void NubeEjecutar(string sql) => Assert.True(_cc.EjecutarComandoNubeMy(new MySqlCommand(sql)), sql);

        public DataTable Servidor(string sql) => _cc.LeerTablaServer(sql);

        public void LocalEjecutar(string sql) => Assert.True(_cc.EjecutarComandoLocal(new System.Data.SqlClient.SqlCommand(sql)), sql);

        /// <summary>
        /// A client registered in the cloud by another terminal (the client row and its favourite
        /// billing address, as frmEditarCliente writes them), brought to this branch by the
        /// program's import of clients; returns its id.
        /// </summary>
        public int ClienteNuevo(string nombre, string calle)
        {
            // An id of this area's range (12,000,000 on) free in the cloud and in the branch's copy,
            // and a consecutive above both (other areas write clients straight into the copy), so
            // the import brings this one.
            int libre;
            do { libre = 12000000 + Aleatorio.Next(1000000); }
            while (Nube("SELECT cli_id FROM clientes WHERE cli_id = " + libre).Rows.Count > 0 || _cc.LeerTablaLocal("SELECT cli_id FROM zzclientes WHERE cli_id = " + libre).Rows.Count > 0);
            object con = _cc.LeerTablaLocal("SELECT ISNULL(MAX(cli_consecutivo), 0) AS con FROM zzclientes").Rows[0]["con"];
            NubeEjecutar("INSERT INTO clientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_telefono, cli_fechaalta, cli_idempresa, cli_status) " +
                "SELECT " + libre + ", GREATEST(MAX(cli_consecutivo), " + con + ") + 1, '" + libre + "', '" + nombre + "', '5550001234', NOW(), 1, 1 FROM clientes");
            int id = Convert.ToInt32(Nube("SELECT cli_id FROM clientes WHERE cli_nombre = '" + nombre + "'").Rows[0]["cli_id"]);
            NubeEjecutar("INSERT INTO clientesdirecciones (clid_idcliente, clid_nombredireccion, clid_razonsocial, clid_rfc, clid_calle, clid_numext, " +
                "clid_colonia, clid_municipio, clid_estado, clid_pais, clid_cp, clid_facturar, clid_favorita, clid_status) VALUES (" + id + ", 'PRINCIPAL', '" +
                nombre + "', 'XEXX010101000', '" + calle + "', '12', 'CENTRO', 'MONTERREY', 'NUEVO LEON', 'MEXICO', '64000', 1, 1, 1)");
            // As claseAssortedv.SincronizarDB("importandonube", "CLIENTES") runs it.
            Abrir(() => new frmLoader { _Mensaje = "IMPORTANDO NUBE", _Trabajo = "importandonube", _InfoPorImportar = "CLIENTES", _MostrarAlerta = true }, null);
            return id;
        }

        static readonly Random Aleatorio = new Random();

        public static string Unico(string prefijo) => prefijo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        /// <summary>
        /// The mail sink of stubs/MailSink on the port the branch's mail account names, started
        /// if it is not listening; returns the folder it writes the messages to.
        /// </summary>
        public static string Buzon()
        {
            string carpeta = Environment.GetEnvironmentVariable("MAILSINK_DIR");
            if (string.IsNullOrEmpty(carpeta)) { carpeta = "/tmp/mailsink"; }
            var psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Raiz, "stubs", "MailSink", "start.sh") + "\"") { UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            return carpeta;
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

    [CollectionDefinition("Clientes")]
    public sealed class ColeccionClientes : ICollectionFixture<Entorno> { }
}
