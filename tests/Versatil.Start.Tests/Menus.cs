using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using ZalviVan;

namespace Versatil.Start.Tests
{
    /// <summary>
    /// Presses every button of the main menu, every button of the sub-menu it opens and of the
    /// menus those open, as the user does, and sees what each one opens: a timer on the window
    /// thread closes each screen as soon as it shows, answers each alert (a question with
    /// Cancelar, unless a screen is being closed) and presses the next button of the way in each
    /// menu.
    /// </summary>
    [Collection("Arranque")]
    public class Menus
    {
        readonly Arranque _arranque;
        readonly ITestOutputHelper _salida;

        public Menus(Arranque arranque, ITestOutputHelper salida)
        {
            _arranque = arranque;
            _salida = salida;
        }

        /// <summary>
        /// What one way through the menus did.
        /// </summary>
        sealed class Recorrido
        {
            public readonly List<string> Abiertas = new List<string>();
            public readonly List<string> Alertas = new List<string>();
            public readonly List<string> Errores = new List<string>();
            public List<string> Botones;
            public string Ruta = string.Empty;
        }

        // Its screen ends the program when it closes (the terminal settings need a restart).
        static readonly string[] QueCierranElPrograma = { "frmMenuAmbiente.btnTerminal" };

        // The menus the frame opens (frmMenuPerifericos, though so named, is the device list).
        static readonly string[] MenusDelFrame = { "frmMenuVventas", "frmMenuVarticulos", "frmMenuVclientes", "frmMenuVfacturacion",
            "frmMenuVreportes", "frmMenuVproveedores", "frmMenuVusuarios", "frmMenuVconfiguracion", "FrmMenuCortesDeCaja",
            "frmMenuAmbiente", "frmMenuFormatoDeRecibos", "frmMenuAmbEspecial" };

        static bool EsMenu(Form f)
        {
            return MenusDelFrame.Contains(f.GetType().Name);
        }

        static List<Button> BotonesVisibles(Control padre)
        {
            List<Button> botones = new List<Button>();
            foreach (Control c in padre.Controls)
            {
                if (c is Button && c.Visible && c.Enabled) { botones.Add((Button)c); }
                botones.AddRange(BotonesVisibles(c));
            }
            return botones;
        }

        /// <summary>
        /// Under Mono an exception that leaves a ShowDialog (the program itself ends there) leaves
        /// the thread's message-loop context on the failed window, so the next ShowDialog returns
        /// at once, and the windows it disabled stay disabled: both are put back as they were
        /// before the button was pressed.
        /// </summary>
        sealed class EstadoDelHilo
        {
            const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            static readonly Type Hilo = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
            readonly object _contexto;
            readonly List<Form> _habilitadas;

            public EstadoDelHilo()
            {
                _habilitadas = Application.OpenForms.Cast<Form>().Where(f => f.Enabled).ToList();
                if (Hilo != null) { _contexto = Hilo.GetProperty("Context", Miembros).GetValue(Actual(), null); }
            }

            static object Actual()
            {
                return Hilo.GetProperty("Current", Miembros).GetValue(null, null);
            }

            /// <summary>
            /// A window an exception left in its ShowDialog still holds that loop's context, which
            /// would end the next loop when the window is destroyed: it is let go first.
            /// </summary>
            public static void SoltarDelDialogo(Form f)
            {
                FieldInfo campo = typeof(Form).GetField("context", BindingFlags.Instance | BindingFlags.NonPublic);
                ApplicationContext contexto = campo == null ? null : campo.GetValue(f) as ApplicationContext;
                if (contexto == null) { return; }
                contexto.MainForm = null;
                campo.SetValue(f, null);
                typeof(Form).GetField("is_modal", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, false);
            }

            /// <summary>
            /// A failed window destroyed while it still held its loop posts that loop's end,
            /// which would end the next ShowDialog at once: short dialogs take them until one runs.
            /// </summary>
            public static void Drenar()
            {
                for (int i = 0; i < 20; i++)
                {
                    bool corrio = false;
                    using (Form vacia = new Form { ShowInTaskbar = false, Size = new System.Drawing.Size(10, 10) })
                    using (System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        reloj.Tick += (s, e) => { corrio = true; reloj.Stop(); vacia.Close(); };
                        vacia.Shown += (s, e) => reloj.Start();
                        vacia.ShowDialog();
                    }
                    if (corrio) { return; }
                }
            }

            public void Restaurar()
            {
                if (Hilo != null) { Hilo.GetProperty("Context", Miembros).SetValue(Actual(), _contexto, null); }
                foreach (Form f in _habilitadas.Where(f => !f.IsDisposed)) { f.Enabled = true; }
            }
        }

        static void Pulsar(Control c)
        {
            if (c is Button) { ((Button)c).PerformClick(); return; }
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Presses camino[0] on the frame, then camino[1] in the menu that opens, and so on; a
        /// menu reached past the end of the way is read (its buttons) and closed.
        /// </summary>
        static Recorrido Recorrer(Form frame, string[] camino)
        {
            Recorrido r = new Recorrido();
            HashSet<Form> antes = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> vistas = new HashSet<Form>();
            HashSet<Form> cerrando = new HashSet<Form>();
            int menus = 0;
            List<string> ruta = new List<string>();
            Control boton = frame.Controls.Find(camino[0], true)[0];
            ruta.Add(boton.Text.Length > 0 ? boton.Text : boton.Name);

            ThreadExceptionEventHandler alFallar = (s, e) => r.Errores.Add(e.Exception.ToString());
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 150 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (antes.Contains(f) || f == frame || f.IsDisposed || !f.Visible || !f.IsHandleCreated || !vistas.Add(f)) { continue; }
                    Form ventana = f;
                    if (ventana is frmMessageBox)
                    {
                        frmMessageBox alerta = (frmMessageBox)ventana;
                        r.Alertas.Add(alerta.Titulo + ": " + alerta.Mensaje.Trim());
                        bool aceptar = cerrando.Any(c => !c.IsDisposed && c.Visible);
                        Button cancelar = (Button)alerta.Controls.Find("btnCancelar", true)[0];
                        Button contestar = !aceptar && cancelar.Visible ? cancelar : (Button)alerta.Controls.Find("btnAceptar", true)[0];
                        alerta.BeginInvoke((Action)(() => contestar.PerformClick()));
                    }
                    else if (EsMenu(ventana) && menus < camino.Length - 1)
                    {
                        menus++;
                        Button siguiente = (Button)ventana.Controls.Find(camino[menus], true)[0];
                        ruta.Add(siguiente.Text);
                        ventana.BeginInvoke((Action)(() =>
                        {
                            EstadoDelHilo estado = new EstadoDelHilo();
                            try { siguiente.PerformClick(); }
                            catch (Exception ex) { r.Errores.Add(ex.ToString()); estado.Restaurar(); }
                            if (!ventana.IsDisposed && ventana.Visible) { ventana.Close(); }
                        }));
                    }
                    else if (ventana.GetType().Name.StartsWith("frmLoader"))
                    {
                        // A loader closes itself when its work ends.
                        r.Abiertas.Add(ventana.GetType().Name);
                    }
                    else
                    {
                        r.Abiertas.Add(ventana.GetType().Name);
                        if (EsMenu(ventana))
                        {
                            r.Botones = BotonesVisibles(ventana)
                                .Where(b => !QueCierranElPrograma.Contains(ventana.GetType().Name + "." + b.Name))
                                .Select(b => b.Name).ToList();
                        }
                        cerrando.Add(ventana);
                        ventana.BeginInvoke((Action)(() => ventana.Close()));
                    }
                }
            };

            Application.ThreadException += alFallar;
            reloj.Start();
            EstadoDelHilo antesDePulsar = new EstadoDelHilo();
            try { Pulsar(boton); }
            catch (Exception ex) { r.Errores.Add(ex.ToString()); }
            finally
            {
                reloj.Dispose();
                Application.ThreadException -= alFallar;
            }
            // Windows the option leaves open on their own (modeless screens).
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !antes.Contains(f) && f != frame).ToList())
            {
                if (!vistas.Contains(f)) { r.Abiertas.Add(f.GetType().Name); }
                EstadoDelHilo.SoltarDelDialogo(f);
                f.Dispose();
            }
            if (r.Errores.Count > 0)
            {
                EstadoDelHilo.Drenar();
                antesDePulsar.Restaurar();
            }
            r.Ruta = string.Join(" > ", ruta.Select(t => t.Replace(Environment.NewLine, " ").Replace("\n", " ").Trim()));
            return r;
        }

        /// <summary>
        /// Walks every way through the menus of the frame from its top-level buttons; returns the
        /// ways that failed (an exception, or nothing opened where the option names a screen).
        /// </summary>
        List<string> RecorrerTodo(Func<Form> crearFrame, IEnumerable<string> botonesDelFrame, params string[] sinPantalla)
        {
            Form frame = null;
            _arranque.ConAlertas(() =>
            {
                frame = crearFrame();
                frame.Show();
                DateTime limite = DateTime.Now.AddSeconds(60);
                while (!frame.Text.Contains("|") && DateTime.Now < limite && frame.GetType() == typeof(frmFrame))
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            });

            List<string> fallas = new List<string>();
            Queue<string[]> caminos = new Queue<string[]>(botonesDelFrame.Select(b => new[] { b }));
            while (caminos.Count > 0)
            {
                string[] camino = caminos.Dequeue();
                Recorrido r = null;
                _arranque.EnHiloUI(() => r = Recorrer(frame, camino), string.Join("/", camino));
                _salida.WriteLine("{0} -> {1}{2}", r.Ruta, string.Join(", ", r.Abiertas),
                    r.Alertas.Count > 0 ? " [" + string.Join(" | ", r.Alertas) + "]" : string.Empty);
                if (r.Errores.Count > 0)
                {
                    fallas.Add(r.Ruta + ": " + string.Join(Environment.NewLine, r.Errores));
                }
                if (r.Botones != null && r.Abiertas.Count == 1)
                {
                    foreach (string b in r.Botones) { caminos.Enqueue(camino.Concat(new[] { b }).ToArray()); }
                }
                else if (r.Abiertas.Count == 0 && r.Alertas.Count == 0 && r.Errores.Count == 0 && !sinPantalla.Contains(r.Ruta))
                {
                    fallas.Add(r.Ruta + ": nada se abrio");
                }
            }
            _arranque.EnHiloUI(() => frame.Dispose(), "cerrar el menu");
            return fallas;
        }

        [Fact]
        public void CadaOpcionDelMenuPrincipalAbreSuPantalla()
        {
            List<string> fallas = RecorrerTodo(
                () => new frmFrame { _Ventana = "frmFrameRadix" },
                new[] { "btnVentas", "btnArticulos", "btnClientes", "btnFacturacion", "btnReportes", "btnProveedores", "btnUsuarios", "btnConfiguracion",
                    "pbNube", "pbChecador", "pbAcercaDe" },
                // Their methods in frmFrame are empty or only return.
                "REPORTES > VENTAS ARTICULOS", "REPORTES > PROVEEDORES", "REPORTES > COTIZACIONES");

            Assert.True(fallas.Count == 0, string.Join(Environment.NewLine + Environment.NewLine, fallas));
        }

        /// <summary>
        /// The same menus from the sale windows' frame, which hands its own name to each menu.
        /// </summary>
        [Fact]
        public void CadaOpcionDelMenuDeLasVentasAbreSuPantalla()
        {
            List<string> fallas = RecorrerTodo(
                () => new frmFrameMenu(),
                new[] { "btnVentas", "btnArticulos", "btnClientes", "btnFacturacion", "btnReportes", "btnProveedores", "btnUsuarios", "btnConfiguracion" },
                // frmFrameMenu's MostrarCitas only checks the cloud; its report methods as frmFrame's.
                "CLIENTES > CITAS", "REPORTES > VENTAS ARTICULOS", "REPORTES > PROVEEDORES", "REPORTES > COTIZACIONES");

            Assert.True(fallas.Count == 0, string.Join(Environment.NewLine + Environment.NewLine, fallas));
        }
    }
}
