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
            Arranque.EjecutarJalmeniaLocal("UPDATE versatile SET ver_db = '8-01092026' WHERE ver_id = 1;");

            Actualizar("localorigo", cc.LeerVersionDbLocalJalmenia());

            Assert.Equal("8-02092026", cc.LeerVersionDbLocalJalmenia());
            Assert.True((bool)Arranque.Temporalv("Seleccionado"));
        }

        [Fact]
        public void EnLaVersionDelProgramaNingunaBaseCorrePasos()
        {
            claseConexion cc = new claseConexion();
            Dictionary<string, Func<string>> versiones = new Dictionary<string, Func<string>>
            {
                { "nube", cc.LeerVersionDbNube }, { "nubecfdi", cc.LeerVersionDbNubeCfdi },
                { "nubeorigo", cc.LeerVersionDbNubeJalmenia }, { "servidor", cc.LeerVersionDbServidor },
                { "local", cc.LeerVersionDbLocal }, { "localcfdi", cc.LeerVersionDbLocalCfdi },
                { "localorigo", cc.LeerVersionDbLocalJalmenia }, { "speculum", cc.LeerVersionDbSpeculum },
            };
            foreach (var db in versiones)
            {
                Assert.Equal("8-02092026", db.Value());
                Actualizar(db.Key, db.Value());
                // Seleccionado turns true only when a step ran.
                Assert.False((bool)Arranque.Temporalv("Seleccionado"), db.Key);
                Assert.Equal("8-02092026", db.Value());
            }
        }

        /// <summary>
        /// Shows the login over a window, types the password and presses ACEPTAR, as the user does;
        /// returns what the prompt answered its owner and the alerts it showed.
        /// </summary>
        bool Autenticar(string accion, string permiso, string password, out List<string> alertas)
        {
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
        public void LaContrasenaCambiaElUsuarioDeLaTerminal()
        {
            claseMireDor ambiente = new claseMireDor(1);
            ambiente.UpdateJalmeniaUsuario(1, 0, "NADIE", string.Empty);

            List<string> alertas;
            bool respuesta = Autenticar("cambiarusuario", string.Empty, "1234", out alertas);

            Assert.True(respuesta);
            Assert.Empty(alertas);
            ambiente = new claseMireDor(1);
            Assert.Equal(1, ambiente.IdUsuario);
            Assert.Equal("ADMINISTRADOR", ambiente.Usuario);
            Assert.Contains("cobrar", ambiente.Permisos.Split(','));
        }

        [Fact]
        public void UnaContrasenaEquivocadaNoEntraNiAutoriza()
        {
            claseMireDor ambiente = new claseMireDor(1);
            ambiente.UpdateJalmeniaUsuario(1, 0, "NADIE", string.Empty);
            List<string> alertas;

            Assert.False(Autenticar("cambiarusuario", string.Empty, "9999", out alertas));
            Assert.Equal(new[] { "USUARIOS: CONTRASEÑA INCORRECTA" }, alertas);
            Assert.Equal("NADIE", new claseMireDor(1).Usuario);

            Assert.False(Autenticar("buscarpermiso", "cobrar", "9999", out alertas));
            Assert.Equal(new[] { "USUARIOS: CONTRASEÑA INCORRECTA" }, alertas);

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
                        duena._Respuesta = false;
                        using (frmMessageBox alerta = new frmMessageBox())
                        {
                            duena.AddOwnedForm(alerta);
                            alerta._Tipo = TipoAlerta.Advertencia;
                            alerta._Titulo = "ARTICULOS";
                            alerta._Mensaje = caso;
                            alerta.ShowDialog();
                            duena.RemoveOwnedForm(alerta);
                        }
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
            string eml = Assert.Single(Directory.GetFiles(carpeta));
            Assert.Contains("CORTE Z", File.ReadAllText(eml));
            Assert.False(sinServidor);
        }
    }
}
