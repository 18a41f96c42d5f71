/*
 * Tests the program start and shared dialogs through the Arranque fixture: database upgrades run
 * by frmLoader, branch selection, the menu padlock and login prompt, question alerts, and mail
 * sending. ConAlertas wraps each run and returns the alerts shown. ShowDialog and the modal
 * handlers do not return until their dialog closes, so clicks are made by Timers that look through
 * Application.OpenForms, or by Shown handlers that queue the clicks with BeginInvoke. Several
 * tests read Arranque.Temporalv("Seleccionado"), the result flag a dialog leaves behind. The tests
 * change the terminal's user and the working-branch mark, and some log back in with 1234 at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Start.Tests
{
    [Collection("Arranque")]
    public class Inicio
    {
        readonly Arranque _arranque;

        public Inicio(Arranque arranque)
        {
            _arranque = arranque;
        }

        /// <summary>
        /// The start's upgrade of one database, as frmFrameRadix asks frmLoader for it.
        /// </summary>
        void Actualizar(string db, string versionold)
        {
            _arranque.ConAlertas(() =>
            {
                using (frmLoader f = new frmLoader())
                {
                    f._Mensaje = "ACTUALIZANDO " + db.ToUpper();
                    f._Trabajo = "frmFrameRadix";
                    f._Db = db;
                    typeof(frmLoader).GetProperty("_VersionOld" + db).SetValue(f, versionold, null);
                    f.ShowDialog();
                }
            });
        }

        [Fact]
        public void ElArranqueLlevaLaBaseALaVersionDelPrograma()
        {
            claseConexion cc = new claseConexion();
            // Stores an older version, so the upgrade has a step to run.
            Arranque.EjecutarJalmeniaLocal("UPDATE versatile SET ver_db = '8-01092026' WHERE ver_id = 1;");

            Actualizar("localorigo", cc.LeerVersionDbLocalJalmenia());

            Assert.Equal("8-02092026", cc.LeerVersionDbLocalJalmenia());
            // Seleccionado is true because a step ran.
            Assert.True((bool)Arranque.Temporalv("Seleccionado"));
        }

        [Fact]
        public void EnLaVersionDelProgramaNingunaBaseCorrePasos()
        {
            claseConexion cc = new claseConexion();
            // Each database key is paired with the reader of its stored version.
            Dictionary<string, Func<string>> versiones = new Dictionary<string, Func<string>>
            {
                { "nube", cc.LeerVersionDbNube }, { "nubecfdi", cc.LeerVersionDbNubeCfdi },
                { "nubeorigo", cc.LeerVersionDbNubeJalmenia }, { "servidor", cc.LeerVersionDbServidor },
                { "local", cc.LeerVersionDbLocal }, { "localcfdi", cc.LeerVersionDbLocalCfdi },
                { "localorigo", cc.LeerVersionDbLocalJalmenia }, { "speculum", cc.LeerVersionDbSpeculum },
            };
            foreach (var db in versiones)
            {
                // Precondition: every database is already at the program's version.
                Assert.Equal("8-02092026", db.Value());
                Actualizar(db.Key, db.Value());
                // Seleccionado turns true only when a step ran.
                Assert.False((bool)Arranque.Temporalv("Seleccionado"), db.Key);
                Assert.Equal("8-02092026", db.Value());
            }
        }

        /// <summary>
        /// The branch selection as frmFrameRadix runs it: leaving with SALIR ends the start; a
        /// company and branch chosen come back to it and are marked as the working branch.
        /// </summary>
        [Fact]
        public void LaSucursalElegidaQuedaComoLaDeTrabajo()
        {
            const string trabajando = "SELECT suc_trabajando FROM sucursalesdeinicio WHERE suc_idsucursal = 1 AND suc_idempresa = 1";
            // The mark is cleared first, so the final check shows that choosing the branch set it.
            Arranque.EjecutarJalmeniaLocal("UPDATE sucursalesdeinicio SET suc_trabajando = 0 WHERE suc_idsucursal = 1 AND suc_idempresa = 1");
            bool salir = true;
            bool elegir = false;
            int empresa = 0;
            int sucursal = 0;
            _arranque.ConAlertas(() =>
            {
                // Two runs: SALIR alone, then a company button followed by a branch button.
                foreach (string[] botones in new[] { new[] { "btnSalir" }, new[] { "btnEmpre1", "btnSucu1" } })
                {
                    Queue<string> porPulsar = new Queue<string>(botones);
                    using (frmFrameRadix radix = new frmFrameRadix())
                    using (Timer reloj = new Timer { Interval = 200 })
                    {
                        // Every 200 ms, finds the visible selector and clicks the next queued
                        // button once it exists. Peek comes before Dequeue so a button not built
                        // yet is tried again on the next tick. BeginInvoke lets the click run
                        // after the tick handler returns.
                        reloj.Tick += (s, e) =>
                        {
                            frmEmpresasSeleccionar f = Application.OpenForms.OfType<frmEmpresasSeleccionar>().FirstOrDefault(x => x.Visible);
                            if (f == null || porPulsar.Count == 0) { return; }
                            Control[] b = f.Controls.Find(porPulsar.Peek(), true);
                            if (b.Length == 0) { return; }
                            porPulsar.Dequeue();
                            f.BeginInvoke((Action)(() => ((Button)b[0]).PerformClick()));
                        };
                        reloj.Start();
                        // Calls the private SeleccionarSucursal, which blocks in its modal
                        // selector while the timer's ticks, pumped by that modal loop, press the
                        // buttons.
                        bool r = (bool)typeof(frmFrameRadix).GetMethod("SeleccionarSucursal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(radix, null);
                        if (botones.Length == 1) { salir = r; } else { elegir = r; empresa = radix._IdEmpresa; sucursal = radix._IdSucursal; }
                        // After SALIR the mark is still 0: leaving marks no branch.
                        if (botones.Length == 1) { Assert.Equal(0, Convert.ToInt32(Arranque.LeerJalmeniaLocal(trabajando))); }
                    }
                }
            });

            Assert.False(salir);
            Assert.True(elegir);
            Assert.Equal(1, empresa);
            Assert.Equal(1, sucursal);
            Assert.Equal(1, Convert.ToInt32(Arranque.LeerJalmeniaLocal(trabajando)));
        }

        /// <summary>
        /// Shows the login over a window, types the password and presses ACEPTAR, as the user does;
        /// returns what the prompt answered its owner and the alerts it showed.
        /// </summary>
        bool Autenticar(string accion, string permiso, string password, out List<string> alertas)
        {
            // The prompt's answer is read from the owner window's _Respuesta after the prompt
            // closes.
            bool respuesta = false;
            alertas = _arranque.ConAlertas(() =>
            {
                using (Duena duena = new Duena())
                using (frmLoginComodin login = new frmLoginComodin())
                {
                    duena.Show();
                    login._Titulo = "INGRESAR CONTRASEÑA";
                    login._PermisoBuscado = permiso;
                    login._Accion = accion;
                    login._Ventana = duena.Name;
                    // Queued from Shown, so the typing and the click run once the modal loop is
                    // running.
                    login.Shown += (s, e) => login.BeginInvoke((Action)(() =>
                    {
                        login.Controls.Find("txtPassword", true)[0].Text = password;
                        ((Button)login.Controls.Find("btnAceptar", true)[0]).PerformClick();
                        // A refused password leaves the prompt open, as for a new try.
                        if (!login.IsDisposed && login.Visible) { login.Close(); }
                    }));
                    login.ShowDialog(duena);
                    respuesta = duena._Respuesta;
                    duena.Close();
                }
            });
            return respuesta;
        }

        [Fact]
        public void ElCandadoDelMenuCambiaElUsuarioDeLaTerminal()
        {
            // The terminal starts with the user NADIE and an empty permission list, so the title
            // shows NADIE before the padlock.
            claseMireDor ambiente = new claseMireDor(1);
            ambiente.UpdateJalmeniaUsuario(1, 0, "NADIE", string.Empty);
            string antes = null;
            string despues = null;

            _arranque.ConAlertas(() =>
            {
                using (frmFrame frame = new frmFrame())
                using (Timer reloj = new Timer { Interval = 200 })
                {
                    frame._Ventana = "frmFrameRadix";
                    frame.Show();
                    antes = frame.Text;
                    // The padlock's login can't be left without a valid password: type it.
                    reloj.Tick += (s, e) =>
                    {
                        frmLoginComodin login = Application.OpenForms.OfType<frmLoginComodin>().FirstOrDefault(f => f.Visible);
                        if (login == null) { return; }
                        // Stopped first, so the login is answered only once.
                        reloj.Stop();
                        login.Controls.Find("txtPassword", true)[0].Text = "1234";
                        login.BeginInvoke((Action)(() => ((Button)login.Controls.Find("btnAceptar", true)[0]).PerformClick()));
                    };
                    reloj.Start();
                    // Calls the protected OnClick on the pbBloquear control, as a click would. It
                    // returns only after the login the padlock opens has been answered.
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(frame.Controls.Find("pbBloquear", true)[0], new object[] { EventArgs.Empty });
                    despues = frame.Text;
                }
            });

            // The window title ends with the terminal's user: NADIE before the padlock,
            // ADMINISTRADOR after.
            Assert.Equal("VERSATIL 8-02092026 | EMPRESA DE PRUEBA | SUCURSAL MATRIZ | 1A | NADIE", antes);
            Assert.Equal("VERSATIL 8-02092026 | EMPRESA DE PRUEBA | SUCURSAL MATRIZ | 1A | ADMINISTRADOR", despues);
            ambiente = new claseMireDor(1);
            Assert.Equal(1, ambiente.IdUsuario);
            // The permission list is comma-separated, and the new user's includes cobrar.
            Assert.Contains("cobrar", ambiente.Permisos.Split(','));
        }

        [Fact]
        public void UnaContrasenaEquivocadaNoEntraNiAutoriza()
        {
            claseMireDor ambiente = new claseMireDor(1);
            ambiente.UpdateJalmeniaUsuario(1, 0, "NADIE", string.Empty);
            List<string> alertas;

            // Both actions are refused with the wrong password, and the stored user stays NADIE.
            Assert.False(Autenticar("cambiarusuario", string.Empty, "9999", out alertas));
            Assert.Equal(new[] { "USUARIOS: CONTRASEÑA INCORRECTA" }, alertas);
            Assert.Equal("NADIE", new claseMireDor(1).Usuario);

            Assert.False(Autenticar("buscarpermiso", "cobrar", "9999", out alertas));
            Assert.Equal(new[] { "USUARIOS: CONTRASEÑA INCORRECTA" }, alertas);

            // Logs back in with the right password so later tests start from a valid user; the
            // alerts are not checked.
            Autenticar("cambiarusuario", string.Empty, "1234", out alertas);
        }

        [Fact]
        public void ElPermisoSoloSeAutorizaAQuienLoTiene()
        {
            List<string> alertas;

            Assert.True(Autenticar("buscarpermiso", "corteszprocesar", "1234", out alertas));
            Assert.Empty(alertas);

            Assert.False(Autenticar("buscarpermiso", "permisoquenadietiene", "1234", out alertas));
            Assert.Equal(new[] { "PERMISOS: USUARIO NO TIENE PERMISO" }, alertas);
        }

        [Fact]
        public void UnaAlertaQueTerminaEnInterrogacionPregunta()
        {
            bool respuesta = false;
            bool informativaContesto = true;
            _arranque.ConAlertas(() =>
            {
                using (Duena duena = new Duena())
                {
                    duena.Show();
                    foreach (var caso in new[] { "DESEA CONTINUAR ?", "ARTICULO NO ENCONTRADO" })
                    {
                        // Cleared before each alert, so only the alert itself can set the answer.
                        duena._Respuesta = false;
                        using (frmMessageBox alerta = new frmMessageBox())
                        {
                            // Making the alert an owned form lets it report to the owner window's
                            // _Respuesta.
                            duena.AddOwnedForm(alerta);
                            alerta._Tipo = TipoAlerta.Advertencia;
                            alerta._Titulo = "ARTICULOS";
                            alerta._Mensaje = caso;
                            alerta.ShowDialog();
                            duena.RemoveOwnedForm(alerta);
                        }
                        // A message ending in "?" is asked as a question and answers true; the
                        // plain message leaves the answer false.
                        if (caso.EndsWith("?")) { respuesta = duena._Respuesta; } else { informativaContesto = duena._Respuesta; }
                    }
                    duena.Close();
                }
            });

            Assert.True(respuesta);
            Assert.False(informativaContesto);
        }

        [Fact]
        public void ElCorreoSaleOFallaPorElServidorQueRecibe()
        {
            // A new folder per run, so the single-file check only sees this run's mail.
            string carpeta = Path.Combine(Path.GetTempPath(), "versatil-correos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            bool enviado = false;
            bool sinServidor = true;
            _arranque.ConAlertas(() =>
            {
                foreach (bool conServidor in new[] { true, false })
                {
                    using (MailMessage correo = new MailMessage("cortes@sucursal.test", "gerente@sucursal.test", "CORTE Z", "TOTAL 100.00"))
                    using (SmtpClient smtp = new SmtpClient("127.0.0.1", 9))
                    using (frmLoaderEnviarCorreo f = new frmLoaderEnviarCorreo())
                    {
                        if (conServidor)
                        {
                            // The pickup folder makes SmtpClient write the message as a file
                            // instead of sending it over the network.
                            smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                            smtp.PickupDirectoryLocation = carpeta;
                        }
                        f.Correo = correo;
                        f.SMTP = smtp;
                        f.Mensaje = "CORREOS...";
                        f.ShowDialog();
                        if (conServidor) { enviado = (bool)Arranque.Temporalv("Seleccionado"); } else { sinServidor = (bool)Arranque.Temporalv("Seleccionado"); }
                    }
                }
            });

            Assert.True(enviado);
            // Exactly one file, from the run with the pickup folder; the failed send wrote nothing
            // there.
            string eml = Assert.Single(Directory.GetFiles(carpeta));
            Assert.Contains("CORTE Z", File.ReadAllText(eml));
            Assert.False(sinServidor);
        }
    }
}
