/*
 * Integration tests that run the checador program and its ZalviVan data classes against databases
 * rebuilt by db/setup.sh. BasesYHuella is an xUnit collection fixture, built once for every class
 * in the "Checador" collection. It runs the setup script, copies the settings XML to both paths
 * the program may read, writes a synthetic fingerprint PNG and starts one STA thread that runs
 * queued UI jobs in order. EnHiloUI is how tests reach that thread, and CorrerPrograma uses it to
 * invoke Program.Main by reflection while a timer answers message boxes and drives the enrollment
 * form. The reader image is chosen through the process-wide DPURUNET_HUELLA variable, so each
 * program test sets or clears it first.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DPCtlUruNet;
using VersatilChecadorDp5300;
using Xunit;
using ZalviVan;

namespace Checador.Tests
{
    /// <summary>
    /// Builds every database with db/setup.sh, puts db/DataBase Management.xml where claseConexion
    /// reads it, and draws the fingerprint image the stand-in reader captures (DPURUNET_HUELLA).
    /// </summary>
    public sealed class BasesYHuella
    {
        /// <summary>
        /// Computed once when the type is first used, by walking up from the test binaries; it is
        /// null when no parent holds db/setup.sh, and then the Path.Combine calls in the
        /// constructor throw.
        /// </summary>
        public static readonly string Raiz = BuscarRaiz();
        /// <summary>
        /// A fixed name in the temp folder, rewritten each time the fixture is built; tests pass it
        /// to the reader and also read its bytes as finger data.
        /// </summary>
        public readonly string Huella = Path.Combine(Path.GetTempPath(), "checador-huella.png");

        /// <summary>
        /// Every window of the tests runs on this one STA thread, as in the program: under Mono a
        /// BackgroundWorker started on a second UI thread never reports its completion.
        /// </summary>
        readonly BlockingCollection<Action> _trabajosUI = new BlockingCollection<Action>();

        /// <summary>
        /// Queues trabajo on the UI thread and blocks the caller until it ends, so the work looks
        /// synchronous to the caller; an exception thrown inside is carried back and rethrown here,
        /// wrapped in TargetInvocationException.
        /// </summary>
        public void EnHiloUI(Action trabajo, string queHace)
        {
            Exception error = null;
            ManualResetEventSlim hecho = new ManualResetEventSlim();
            _trabajosUI.Add(() =>
            {
                try { trabajo(); }
                catch (Exception ex) { error = ex; }
                // Set after the catch, so the waiting caller is released whether or not trabajo
                // throws.
                hecho.Set();
            });
            // On a timeout the job stays queued or running, and every later job waits behind it on
            // the single thread.
            Assert.True(hecho.Wait(TimeSpan.FromSeconds(120)), queHace + " did not end");
            if (error != null) { throw new TargetInvocationException(error); }
        }

        public BasesYHuella()
        {
            // CompleteAdding is never called, so this loop lasts as long as the process; as a
            // background thread it does not keep the test host alive.
            Thread hiloUI = new Thread(() => { foreach (Action trabajo in _trabajosUI.GetConsumingEnumerable()) { trabajo(); } });
            hiloUI.IsBackground = true;
            // The apartment state has to be set before Start, or the call throws.
            hiloUI.SetApartmentState(ApartmentState.STA);
            hiloUI.Start();

            // The script path is quoted because the repository path may contain spaces; with
            // UseShellExecute false bash runs directly, so its exit code can be read.
            var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Raiz, "db", "setup.sh") + "\"") { UseShellExecute = false });
            p.WaitForExit();
            // A failing script fails the fixture, and with it every test of the collection.
            Assert.Equal(0, p.ExitCode);
            string xml = Path.Combine(Raiz, "db", "DataBase Management.xml");
            // The code joins the folder and the name with a backslash; on Linux that is one file
            // name in the folder above (File.Exists), while XmlDocument.Load reads the file in the
            // folder itself.
            File.Copy(xml, Application.StartupPath + "\\DataBase Management.xml", true);
            File.Copy(xml, Path.Combine(Application.StartupPath, "DataBase Management.xml"), true);

            // Ridges as concentric ellipses, dark on light, like a scanned fingertip.
            using (Bitmap bmp = new Bitmap(200, 250))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen cresta = new Pen(Color.FromArgb(40, 40, 40), 3))
            {
                g.Clear(Color.FromArgb(235, 235, 235));
                // r takes 6, 14, … 118, fifteen rings centred on (100,125), each 2r wide and 2.5r
                // tall; r = 6 gives a 12 by 15 box at (94, 117.5), while r = 118 gives 236 by 295,
                // larger than the 200 by 250 bitmap, so the outer rings are clipped.
                for (int r = 6; r < 120; r += 8)
                {
                    g.DrawEllipse(cresta, 100 - r, 125 - r * 1.25f, 2 * r, 2.5f * r);
                }
                bmp.Save(Huella, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        static string BuscarRaiz()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a separator, and GetDirectoryName of such a path returns the
            // same folder, so the trim is what moves the loop up; at the root GetDirectoryName
            // returns null, which ends the loop.
            while (d != null && !File.Exists(Path.Combine(d, "db", "setup.sh")))
            {
                d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
            }
            return d;
        }
    }

    /// <summary>
    /// xUnit builds one BasesYHuella for all classes tagged with this collection and runs them one
    /// after another, so the databases and the UI thread are shared.
    /// </summary>
    [CollectionDefinition("Checador")]
    public sealed class ColeccionChecador : ICollectionFixture<BasesYHuella> { }

    [Collection("Checador")]
    public class Checador
    {
        readonly BasesYHuella _bases;

        public Checador(BasesYHuella bases)
        {
            _bases = bases;
        }

        /// <summary>
        /// Runs the program's Main with args on the tests' UI thread. A timer answers every
        /// frmMessageBox with Aceptar, keeping "TITULO: MENSAJE" in order; while none is open it
        /// hands the open frmHuellaAlta64 to paso, on the form's thread. Returns the messages once
        /// Main has ended.
        /// </summary>
        List<string> CorrerPrograma(string[] args, Action<frmHuellaAlta64, List<string>> paso)
        {
            List<string> mensajes = new List<string>();
            Exception error = null;
            _bases.EnHiloUI(() =>
            {
                // A box stays open until its posted click is handled, so the set of answered boxes
                // keeps one from being recorded or clicked twice.
                HashSet<Form> contestadas = new HashSet<Form>();
                // A Windows Forms timer ticks through the message loop of the thread that created
                // it, so it fires only while Main's loop or a modal dialog is pumping messages on
                // this thread.
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    List<Form> abiertas = Application.OpenForms.Cast<Form>().ToList();
                    frmMessageBox alerta = abiertas.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !contestadas.Contains(f));
                    if (alerta != null)
                    {
                        contestadas.Add(alerta);
                        mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje);
                        // The click is posted rather than performed, so the tick returns first;
                        // returning here means one box per tick and no form step while a box is
                        // waiting.
                        alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find("btnAceptar", true)[0]).PerformClick()));
                        return;
                    }
                    frmHuellaAlta64 huella = abiertas.OfType<frmHuellaAlta64>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !f.IsDisposed);
                    // paso gets the form on every 200 ms tick that finds no open box, so each paso
                    // must keep its own state to avoid repeating an action.
                    if (huella != null) { huella.BeginInvoke((Action)(() => paso(huella, mensajes))); }
                };
                // A fault in the form's code ends the run and fails the test instead of waiting on
                // an error window.
                ThreadExceptionEventHandler falla = (s, e) => { error = e.Exception; Application.ExitThread(); };
                Application.ThreadException += falla;
                reloj.Start();
                try
                {
                    // Main is non-public, so it is looked up by name with NonPublic binding;
                    // anything Main throws reaches the catch wrapped by Invoke.
                    MethodInfo main = typeof(frmHuellaAlta64).Assembly.GetType("VersatilChecadorDp5300.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
                    main.Invoke(null, new object[] { args });
                }
                catch (Exception ex) { error = ex; }
                // The handler and timer are removed so later runs on the same thread get no stale
                // ticks and do not write into an old closure.
                Application.ThreadException -= falla;
                reloj.Dispose();
            }, "the program");
            // The messages collected so far go into the exception text to show how far the run
            // got.
            if (error != null) { throw new TargetInvocationException("messages: " + string.Join(" | ", mensajes), error); }
            return mensajes;
        }

        [Fact]
        public void EnrolarUnDedoGuardaSuPlantillaEnLaNubeYLaTraeALocal()
        {
            // Set for the whole process; it stays set for later tests until one clears it.
            Environment.SetEnvironmentVariable("DPURUNET_HUELLA", _bases.Huella);
            byte[] plantilla = null;
            int paso = 0;
            List<string> mensajes = CorrerPrograma(new[] { "1", "ADMINISTRADOR" }, (form, m) =>
            {
                // At paso 0 each tick returns until the enrollment control exists, then hooks
                // OnEnroll and clicks btnDedo2; on a later tick with no box, paso 1 clicks
                // toolGuardar; at 2 nothing more happens.
                if (paso == 0)
                {
                    Control[] encontrados = form.Controls.Find("ctlEnrollmentControl", true);
                    if (encontrados.Length == 0) { return; }
                    EnrollmentControl control = (EnrollmentControl)encontrados[0];
                    control.OnEnroll += (c, resultado, dedo) => plantilla = resultado.Data.Bytes;
                    // The counter moves before the click, because the click may open a modal box
                    // whose message loop delivers more ticks before PerformClick returns.
                    paso = 1;
                    ((Button)control.Controls["btnDedo2"]).PerformClick();
                }
                else if (paso == 1)
                {
                    paso = 2;
                    ((MenuStrip)form.Controls.Find("menuStrip1", true)[0]).Items["toolGuardar"].PerformClick();
                }
            });

            // Comparing the whole list checks both which boxes appeared and their order; any extra
            // box fails.
            Assert.Equal(new[] { "USUARIOS: DESEA CONTINUAR ?", "HUELLAS: HUELLAS INGRESADAS" }, mensajes);
            Assert.NotNull(plantilla);
            // Assert.Single also requires exactly one stored finger for employee 1 in the cloud.
            DataRow nube = Assert.Single(new claseEmpleados().LeerEmpleadosDedos(1).Rows.Cast<DataRow>());
            Assert.Equal(plantilla, (byte[])nube["ded_dedobyte"]);
            // The save ends with the express import, so the terminal's copy has it too.
            Assert.Contains(new claseEmpleadosLocal().LeerEmpleadosDedos().Rows.Cast<DataRow>(),
                r => Convert.ToInt32(r["empl_id"]) == 1 && ((byte[])r["ded_dedobyte"]).SequenceEqual(plantilla));
        }

        [Fact]
        public void SinLectorElFormularioLoDice()
        {
            // Because the variable is process-wide, clearing it also undoes the value set by the
            // enrollment test.
            Environment.SetEnvironmentVariable("DPURUNET_HUELLA", null);
            bool cerrado = false;
            List<string> mensajes = CorrerPrograma(new[] { "1", "ADMINISTRADOR" }, (form, m) =>
            {
                // Closes the form after the first recorded box so Main can end; cerrado keeps
                // later ticks from calling Close again.
                if (m.Count > 0 && !cerrado) { cerrado = true; form.Close(); }
            });

            Assert.Equal(new[] { "HUELLA: LECTOR NO CONECTADO" }, mensajes);
        }

        [Fact]
        public void LaImportacionTraeAlEmpleadoDeLaNubeConSusDedosYSuHorario()
        {
            // The program's start: local origin, cloud origin, then the working branch's databases.
            claseConexion cc = new claseConexion();
            // Same order as the program's start: local origin, then cloud, then the branch whose
            // id is read from the local origin.
            Assert.True(cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(cc.SetParametrosJalmeniaNube());
            DataTable inicio = new claseSucursalesJalmeniaLocal().LeerSucursalDeInicio();
            Assert.True(cc.SetParametrosNSLE(Convert.ToInt32(inicio.Rows[0]["suc_idsucursal"])));

            claseEmpleados nube = new claseEmpleados();
            // The new employee is found afterwards by name, and Single needs exactly one such row
            // among those the protected-mode read returns.
            long consecutivo = nube.SiguienteConsecutivo();
            Assert.True(nube.InsertEmpleado(consecutivo, "EMPLEADA CHECADOR", "F", "CAJERA", "", "", "", "", DateTime.Today, new DateTime(1900, 1, 1), new DateTime(2099, 12, 31),
                new byte[0], "", 0, "", "", 0, "CHECADOR", 0, 0, 0, 0, 0, 0, 1, new byte[0], 0, 1, "SUCURSAL MATRIZ", 0, 0, "", 0, 0, 0, 1));
            DataRow alta = nube.LeerModoProtegidoEmpleados((consecutivo - 1).ToString()).Rows.Cast<DataRow>().Single(r => r["empl_nombre"].ToString() == "EMPLEADA CHECADOR");
            int id = Convert.ToInt32(alta["empl_id"]);
            // The PNG's bytes are stored as the finger template and compared byte for byte after
            // the import.
            byte[] dedo = File.ReadAllBytes(_bases.Huella);
            Assert.True(nube.InsertEmpleadoDedo(id, dedo));
            Assert.True(nube.InsertHorario(id, 1, "LUNES", "1", "09:00", "14:00", "15:00", "18:00", "0900", "1400", "1500", "1800", 0, 1));

            _bases.EnHiloUI(() =>
            {
                // ShowDialog keeps this UI job busy until the loader closes itself, so the import
                // must finish within EnHiloUI's 120-second limit.
                using (frmLoaderImportandoDB loader = new frmLoaderImportandoDB())
                {
                    loader.InfoPorImportar = "EMPLEADOS";
                    loader.ImportarExpress = true;
                    loader.ShowDialog();
                }
            }, "the import");

            claseEmpleadosLocal local = new claseEmpleadosLocal(id);
            Assert.Equal("EMPLEADA CHECADOR", local.Nombre);
            Assert.Contains(new claseEmpleadosLocal().LeerEmpleadosDedos().Rows.Cast<DataRow>(),
                r => Convert.ToInt32(r["empl_id"]) == id && ((byte[])r["ded_dedobyte"]).SequenceEqual(dedo));
            // Single requires that the import brought exactly one schedule row for the new
            // employee.
            DataRow horario = Assert.Single(new claseEmpleadosLocal().LeerHorarioEmpleado(id).Rows.Cast<DataRow>());
            Assert.Equal("LUNES", horario["hor_dia"].ToString());
            Assert.Equal("09:00", horario["hor_entrada"].ToString());
            Assert.Equal("1800", horario["hor_salidavalue"].ToString());
        }

        /// <summary>
        /// An import that fails part way (a cloud employee without a leaving date) still releases
        /// the branch's import flag, so the next import runs.
        /// </summary>
        [Fact]
        public void UnaImportacionFallidaLiberaLaMarcaDeLaSucursal()
        {
            claseConexion cc = new claseConexion();
            Assert.True(cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(cc.SetParametrosJalmeniaNube());
            int idsucursal = Convert.ToInt32(new claseSucursalesJalmeniaLocal().LeerSucursalDeInicio().Rows[0]["suc_idsucursal"]);
            Assert.True(cc.SetParametrosNSLE(idsucursal));

            claseEmpleados nube = new claseEmpleados();
            long consecutivo = nube.SiguienteConsecutivo();
            Assert.True(nube.InsertEmpleado(consecutivo, "EMPLEADO SIN BAJA", "M", "CAJERO", "", "", "", "", DateTime.Today, new DateTime(1900, 1, 1), new DateTime(2099, 12, 31),
                new byte[0], "", 0, "", "", 0, "SINBAJA", 0, 0, 0, 0, 0, 0, 1, new byte[0], 0, 1, "SUCURSAL MATRIZ", 0, 0, "", 0, 0, 0, 1));
            string nubeDb = new claseAssortedBase().Cnube;
            // Cleared directly in the cloud database with SQL, giving the import a row it is
            // expected to fail on.
            Assert.True(cc.EjecutarNonQuery("UPDATE empleados SET empl_fechabaja = NULL WHERE empl_nombre = 'EMPLEADO SIN BAJA'", nubeDb));
            try
            {
                _bases.EnHiloUI(() =>
                {
                    using (frmLoaderImportandoDB loader = new frmLoaderImportandoDB())
                    {
                        loader.InfoPorImportar = "EMPLEADOS";
                        loader.ImportarExpress = true;
                        loader.ShowDialog();
                    }
                }, "the import");

                // False means the branch's import flag was released even though the import failed.
                Assert.False(new claseSucursalesJalmeniaLocal().LeerSucIniImpoNube(idsucursal));
            }
            finally
            {
                // Both clean-ups run even when an assertion fails, so later imports in the
                // collection meet neither this row nor a held flag.
                cc.EjecutarNonQuery("DELETE FROM empleados WHERE empl_nombre = 'EMPLEADO SIN BAJA'", nubeDb);
                new claseSucursalesJalmeniaLocal().UpdateSucIniImpoNube(idsucursal, 0);
            }
        }
    }
}
