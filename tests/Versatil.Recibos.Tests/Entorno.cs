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

namespace Versatil.Recibos.Tests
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
        /// The open cash session (X cut) of terminal 1A, opened as the first sale of the day opens
        /// it when another test closed it; its id.
        /// </summary>
        public int CorteAbierto() => new claseCortesXLocal().NumeroCorteX(new claseCortesZLocal().NumeroCorteZ(1, "ADMINISTRADOR"), 1, "ADMINISTRADOR");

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
            Assert.True(hecho.Wait(TimeSpan.FromSeconds(180)), queHace + " did not end; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name)));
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
                        Dialogo d = dialogos.FirstOrDefault(x => x.Tipo == otra.GetType());
                        if (d == null || !otra.Visible || !otra.IsHandleCreated || contestadas.Contains(otra)) { continue; }
                        contestadas.Add(otra);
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
        }

        public static Dialogo Al<T>(Action<T> paso) where T : Form => new Dialogo { Tipo = typeof(T), Paso = f => paso((T)f) };

        public static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(o, args);

        public static T Campo<T>(object o, string nombre) =>
            (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        public DataTable Nube(string sql) => _cc.LeerTablaNubeMy(sql);

        public void NubeEjecutar(string sql) => Assert.True(_cc.EjecutarComandoNubeMy(new MySqlCommand(sql)), sql);

        public DataTable Servidor(string sql) => _cc.LeerTablaServer(sql);

        public DataTable Local(string sql) => _cc.LeerTablaLocal(sql);

        public void LocalEjecutar(string sql) => Assert.True(_cc.EjecutarNonQuery(sql, "clocal"), sql);

        public void ServidorEjecutar(string sql) => Assert.True(_cc.EjecutarNonQuery(sql, "cservidor"), sql);

        /// <summary>
        /// A cash receipt of terminal 1A in the open cash session, of the seeded client, cashier
        /// and seller, as the sale leaves it in the local store; its folio.
        /// </summary>
        public int ReciboLocal(decimal total)
        {
            int id = new Random().Next(700000, 800000);
            int idcortex = CorteAbierto();
            int idcortez = new claseMireDorFolios().ActualCorteZ(1);
            LocalEjecutar("INSERT INTO tickets (tic_id, tic_idsucursal, tic_idterminal, tic_tipoticket, tic_numeroarticulos, tic_idcliente, tic_iddireccion, tic_idrutaentrega, "
                + "tic_idusuario, tic_idvendedor, tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_retencionisr, tic_retencioniva, tic_retencioniep, "
                + "tic_total, tic_idmoneda, tic_tipocambio, tic_idformapagoglobal, tic_formapagoglobal, tic_idcortex, tic_idcortez, tic_comentarios, tic_facturado, tic_enviado, tic_status) VALUES ("
                + id + ", 1, 1, 'NORMAL', 1, 1, 0, 1, 1, 1, GETDATE(), GETDATE(), '" + total.ToString("0.00") + "', '0', '0', '0', '0', '0', '0', '" + total.ToString("0.00") + "', 1, '1', 1, '01 | EFECTIVO', "
                + idcortex + ", " + idcortez + ", '', 0, 0, 1)");
            return id;
        }

        /// <summary>
        /// A cash sale of the codes at the touch sale window, opened as the main menu's PUNTO DE
        /// VENTA opens it; charged at the steps the charge window takes once its licence check has
        /// passed (as the sale tests do); the ticket's folio.
        /// </summary>
        public int Vender(params string[] codigos)
        {
            int idticket = 0;
            Abrir(() => new frmPVTouch { _Ventana = "frmFrameRadix" }, pv =>
            {
                Esperar(() => Campo<int>(pv, "_idsuco") > 0 && !Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                foreach (string c in codigos)
                {
                    Control<TextBox>(pv, "txtCodigo").Text = c;
                    Llamar(pv, "AccionCodigo");
                }
                Control<TextBox>(pv, "txtCodigo").Clear();
                Llamar(pv, "AccionCodigo");
            },
            Al<frmPVCobrar>(cobrar =>
            {
                Esperar(() => Campo<List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                Control<TextBox>(cobrar, "txtDisplay").Text = "1000.00";
                Llamar(cobrar, "CobrarVenta", "NORMAL", true);
                idticket = Campo<int>(cobrar, "_idrecibo");
            }));
            Assert.True(idticket > 0, "the sale was not charged");
            return idticket;
        }

        /// <summary>
        /// The text (pdftotext) of the PDFs the CUPS queue "PDF" wrote (cups-pdf: ~/PDF) since
        /// desde that hold the folio (terminal series and ticket id, "1A" + id), once one is there.
        /// </summary>
        public static string[] Impresos(DateTime desde, string folio)
        {
            System.Text.RegularExpressions.Regex texto = new System.Text.RegularExpressions.Regex(folio + @"(?!\d)");
            string carpeta = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            string[] hallados = new string[0];
            Esperar(() =>
            {
                if (!Directory.Exists(carpeta)) { return false; }
                Thread.Sleep(300);
                hallados = Directory.GetFiles(carpeta, "*.pdf").Where(f => File.GetLastWriteTime(f) >= desde).Select(TextoPdf).Where(t => texto.IsMatch(t)).ToArray();
                return hallados.Length > 0;
            }, "a PDF with " + folio);
            return hallados;
        }

        static string TextoPdf(string pdf)
        {
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(psi))
            {
                string texto = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return texto;
            }
        }

        /// <summary>
        /// Lets the window's own work run (its background worker, timers) until listo holds, as
        /// the user waits for the screen to fill.
        /// </summary>
        public static void Esperar(Func<bool> listo, string que)
        {
            DateTime hasta = DateTime.Now.AddSeconds(60);
            while (!listo())
            {
                Assert.True(DateTime.Now < hasta, que + " did not happen");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static int Entero(System.Data.DataTable dt) => Convert.ToInt32(dt.Rows[0][0]);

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

    [CollectionDefinition("Recibos")]
    public sealed class ColeccionRecibos : ICollectionFixture<Entorno> { }
}
