/*
 * Gathers the application's modal dialogs and small helper actions behind one class. Most methods
 * create a form, copy their arguments into its fields, show it with ShowDialog, and dispose it
 * when it closes. Overloads that take a Form make the dialog owned by that window while it is
 * open, and also pass the window's Name along. The permission checks, the regional check and the
 * stamping call show the same Alerta dialog when they fail. The claseAssortedBase instance made by
 * the constructor does the helper work: waiting, parsing the stamping reply, saving files, and
 * closing or starting executables.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Xml;
using ZalviVan;
using System.Linq;
using DPUruNet;

namespace Versatil
{
    partial class claseAssortedv
    {
        /// <summary>
        /// Shared helper made once per instance. ValidarRegiones builds its own separate
        /// claseAssortedBase instead of using this one.
        /// </summary>
        claseAssortedBase ClassAb;

        public claseAssortedv()
        {
            ClassAb = new claseAssortedBase();
        }

        /// <summary>
        /// Matches the first Alerta overload's signature, so that overload can pass itself to
        /// Invoke and run again on the windows' thread.
        /// </summary>
        private delegate void AlertaCallback(TipoAlerta tipo, string titulo, string mensaje);

        public void Alerta(TipoAlerta tipo, string titulo, string mensaje)
        {
            // Under Mono, windows shown from two threads at once corrupt each other: an alert called from a
            // loader's background worker is shown on the windows' thread with Invoke, which waits for it.
            if (Application.OpenForms.Count > 0 && Application.OpenForms[0].InvokeRequired)
            {
                // The call runs Alerta again on the first open form's thread, where InvokeRequired
                // is false. That second pass falls through and shows the dialog, and the return
                // keeps the calling thread from showing it a second time.
                Application.OpenForms[0].Invoke(new AlertaCallback(Alerta), new object[] { tipo, titulo, mensaje });
                return;
            }
            // The using block disposes the dialog as soon as ShowDialog returns, so nothing reads
            // its state afterwards.
            using (frmMessageBox frmMB = new frmMessageBox())
            {
                frmMB._Tipo = tipo;
                frmMB._Titulo = titulo;
                frmMB._Mensaje = mensaje;

                frmMB.ShowDialog();
            }
        }

        /// <summary>
        /// Same dialog as Alerta, with _Tiempo set and the interval in milliseconds passed to the
        /// form. Unlike the first Alerta, it does not check InvokeRequired, so it shows the dialog
        /// on whichever thread calls it.
        /// </summary>
        public void AlertaTimer(TipoAlerta Tipo, string Titulo, string Mensaje, int MiliSec)
        {
            using (frmMessageBox frmMB = new frmMessageBox())
            {
                frmMB._Tipo = Tipo;
                frmMB._Titulo = Titulo;
                frmMB._Mensaje = Mensaje;
                frmMB._Tiempo = true;
                frmMB._TiempoIntervalo = MiliSec;

                frmMB.ShowDialog();
            }
        }

        /// <summary>
        /// Making frmV the owner keeps the dialog above that window and minimizes it with it.
        /// RemoveOwnedForm undoes the link before disposal. _Ventana receives only the window's
        /// Name string.
        /// </summary>
        public void Alerta(TipoAlerta tipo, string titulo, string mensaje, Form frmV)
        {
            using (frmMessageBox frmMB = new frmMessageBox())
            {
                frmV.AddOwnedForm(frmMB);
                frmMB._Tipo = tipo;
                frmMB._Titulo = titulo;
                frmMB._Mensaje = mensaje;
                frmMB._Ventana = frmV.Name;

                frmMB.ShowDialog();
                frmV.RemoveOwnedForm(frmMB);
            }
        }

        /// <summary>
        /// Adds whether the accept button takes focus and whether a sound is played. Fields not set
        /// here keep frmMessageBox's defaults.
        /// </summary>
        public void Alerta(TipoAlerta tipo, string titulo, string mensaje, bool focusaceptar, bool playaudio, Form frmV)
        {
            using (frmMessageBox frmMB = new frmMessageBox())
            {
                frmV.AddOwnedForm(frmMB);
                frmMB._Tipo = tipo;
                frmMB._Titulo = titulo;
                frmMB._Mensaje = mensaje;
                frmMB._FocusAceptar = focusaceptar;
                frmMB._PlayAudio = playaudio;
                frmMB._Ventana = frmV.Name;

                frmMB.ShowDialog();
                frmV.RemoveOwnedForm(frmMB);
            }
        }

        /// <summary>
        /// The fullest Alerta overload: it also passes _PermitirCerrar along with focus, audio and
        /// owner.
        /// </summary>
        public void Alerta(TipoAlerta tipo, string titulo, string mensaje, bool focusaceptar, bool playaudio, bool permitircerrar, Form frmV)
        {
            using (frmMessageBox frmMB = new frmMessageBox())
            {
                frmV.AddOwnedForm(frmMB);
                frmMB._Tipo = tipo;
                frmMB._Titulo = titulo;
                frmMB._Mensaje = mensaje;
                frmMB._FocusAceptar = focusaceptar;
                frmMB._PlayAudio = playaudio;
                frmMB._PermitirCerrar = permitircerrar;
                frmMB._Ventana = frmV.Name;

                frmMB.ShowDialog();
                frmV.RemoveOwnedForm(frmMB);
            }
        }

        /// <summary>
        /// Shows the print dialog owned by frmV with only title, message and window name set.
        /// </summary>
        public void AlertaImpresion(string titulo, string mensaje, Form frmV)
        {
            using (frmMessageBoxImprimir frmMBI = new frmMessageBoxImprimir())
            {
                frmV.AddOwnedForm(frmMBI);
                frmMBI._Titulo = titulo;
                frmMBI._Mensaje = mensaje;
                frmMBI._Ventana = frmV.Name;

                frmMBI.ShowDialog();
                frmV.RemoveOwnedForm(frmMBI);
            }
        }

        /// <summary>
        /// Same print dialog, also presetting the receipt and document flags before it opens.
        /// </summary>
        public void AlertaImpresion(string titulo, string mensaje, bool imprimirrecibo, bool imprimirdocumento, Form frmV)
        {
            using (frmMessageBoxImprimir frmMBI = new frmMessageBoxImprimir())
            {
                frmV.AddOwnedForm(frmMBI);
                frmMBI._Titulo = titulo;
                frmMBI._Mensaje = mensaje;
                frmMBI._ImprimirRecibo = imprimirrecibo;
                frmMBI._ImprimirDocumento = imprimirdocumento;
                frmMBI._Ventana = frmV.Name;

                frmMBI.ShowDialog();
                frmV.RemoveOwnedForm(frmMBI);
            }
        }

        /// <summary>
        /// Shows the login dialog with the permission to look for, the action text and the blocking
        /// flag. The method returns nothing and reads no result back, so whatever follows a login
        /// is decided inside frmLoginComodin.
        /// </summary>
        public void Autenticar(string titulo, string permiso, string accion, bool bloquearventana, Form frmV)
        {
            using (frmLoginComodin frmLC = new frmLoginComodin())
            {
                frmV.AddOwnedForm(frmLC);
                frmLC._Titulo = titulo;
                frmLC._PermisoBuscado = permiso;
                frmLC._Accion = accion;
                frmLC._BloquearVentana = bloquearventana;
                frmLC._Ventana = frmV.Name;

                frmLC.ShowDialog();
                frmV.RemoveOwnedForm(frmLC);
            }
        }

        public bool Permisos(string listapermisos, string permisox)
        {
            // The list holds the user's permissions separated by commas (ListaPermisosStr); only a
            // whole entry matches, not one that merely contains the name. A null list throws.
            bool res = listapermisos.Split(',').Contains(permisox);

            // Example: with list "VENTAS, CLIENTES", permisox "VENTAS" returns true silently.
            // "CLIENTES" fails and shows the error, because the split entry is " CLIENTES" with
            // its leading space, and the match is case-sensitive too.
            if (res) { return true; }
            else
            {
                Alerta(TipoAlerta.Error, "PERMISOS", "USUARIO NO TIENE PERMISO");
                return res;
            }
        }

        /// <summary>
        /// Same whole-entry check, but the alert appears only when mostrar is true, so callers can
        /// test a permission quietly. The &amp; evaluates both sides, which makes no difference for
        /// two plain booleans.
        /// </summary>
        public bool Permisos(string listapermisos, string permisox, bool mostrar)
        {
            bool res = listapermisos.Split(',').Contains(permisox);

            if ((res == false) & mostrar)
            {
                Alerta(TipoAlerta.Error, "PERMISOS", "USUARIO NO TIENE PERMISO");
            }

            return res;
        }

        /// <summary>
        /// Same whole-entry check, using the caller's own title and message in the error alert.
        /// </summary>
        public bool Permisos(string listapermisos, string permisox, string titulo, string msg)
        {
            bool res = listapermisos.Split(',').Contains(permisox);

            if (res) { return true; }
            else
            {
                Alerta(TipoAlerta.Error, titulo, msg);
                return res;
            }
        }

        public void SeleccionarMenuNube()
        {
            using (frmMenuNube frmMN = new frmMenuNube())
            {
                frmMN.ShowDialog();
            }
        }

        public void PlayAudio(string track)
        {
            using (frmPlayAudio frmPA = new frmPlayAudio())
            {
                frmPA._Track = track;
                frmPA.Show();
            }
        }

        /// <summary>
        /// Maps a short key to the "importandonube" job and a section name; for example,
        /// "nubeclientes" becomes ("importandonube", "CLIENTES"). Any other key, null included,
        /// matches no case and does nothing.
        /// </summary>
        public void SincronizarDB(string infoimportar)
        {
            switch (infoimportar)
            {
                case "nubearticulos":
                    SincronizarDB("importandonube", "ARTICULOS");
                    break;

                case "nubeclientes":
                    SincronizarDB("importandonube", "CLIENTES");
                    break;

                case "nubenube":
                    SincronizarDB("importandonube", "NUBE");
                    break;
            }
        }

        /// <summary>
        /// Hands the job to the modal frmLoader, which shows "IMPORTANDO NUBE" and is told to show
        /// its own alert. This call returns only after the loader closes.
        /// </summary>
        public void SincronizarDB(string trabajo, string infoimportar)
        {
            using (frmLoader frmLoader = new frmLoader())
            {
                frmLoader._Mensaje = "IMPORTANDO NUBE";
                frmLoader._Trabajo = trabajo;
                frmLoader._InfoPorImportar = infoimportar;
                frmLoader._MostrarAlerta = true;
                frmLoader.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the two-argument form, plus the id of a cloned article passed on to the loader.
        /// </summary>
        public void SincronizarDB(string trabajo, string infoimportar, int idarticuloclonado)
        {
            using (frmLoader frmLoader = new frmLoader())
            {
                frmLoader._Mensaje = "IMPORTANDO NUBE";
                frmLoader._Trabajo = trabajo;
                frmLoader._InfoPorImportar = infoimportar;
                frmLoader._IdArticuloClonado = idarticuloclonado;
                frmLoader._MostrarAlerta = true;
                frmLoader.ShowDialog();
            }
        }

        /// <summary>
        /// &amp;&amp; stops at the first failure, so RegionFechas is not checked when RegionNumeros
        /// already fails. PaisNombre comes from the same instance and fills the message.
        /// </summary>
        public bool ValidarRegiones()
        {
            claseAssortedBase ca = new claseAssortedBase();
            bool Correcto = ca.RegionNumeros() && ca.RegionFechas();

            if (!Correcto)
            {
                string msg = string.Empty;
                msg += "LA CONFIGURACION REGIONAL DE ESTE EQUIPO NO ES COMPATIBLE CON VERSATIL" + Environment.NewLine;
                msg += "FAVOR DE CONFIGURAR LAS REGIONES A ESPAÑOL (" + ca.PaisNombre.ToUpper() + ")";

                Alerta(TipoAlerta.Error, "REGIONES", msg);
            }

            return Correcto;
        }

        /// <summary>
        /// Sends the XML and options to the Timbrado40 client, then parses the reply. If either the
        /// call or the parsing throws, the exception text is shown and a default RespuestaProdigia
        /// is returned. In that case resP holds the reply if it arrived, or stays empty if the call
        /// itself failed.
        /// </summary>
        public RespuestaProdigia TimbrarCfdi(string contratopac, string usuariopac, string passpac, string xmlcadena, string[] opciones,
            string carpetalocal)
        {
            RespuestaProdigia resTimbre = new RespuestaProdigia();
            string resP = string.Empty;

            try
            {
                proWS40.Timbrado40Client ws = new proWS40.Timbrado40Client();
                resP = ws.timbrado(contratopac, usuariopac, passpac, xmlcadena, opciones);
                ClassAb.WaitNoEvents(6000);
                resTimbre = ClassAb.ObtenerRespuestaProdigia(resP);
            }
            catch (Exception ex)
            {
                Alerta(TipoAlerta.Error, "CFDI", ex.ToString());
            }

            // Runs whether or not the stamping succeeded, so the sent XML and the raw reply (an
            // empty string after a failed call) are saved under carpetalocal\VARIOS. The paths are
            // built with backslash separators.
            string rutaaltXmlSelladoMsj = carpetalocal + @"\VARIOS\xmlCadena.xml";
            string rutaaltXmlRespuesta = carpetalocal + @"\VARIOS\pacRespuesta.txt";
            ClassAb.GuardarArchivo(rutaaltXmlSelladoMsj, xmlcadena);
            ClassAb.GuardarArchivo(rutaaltXmlRespuesta, resP);

            return resTimbre;
        }

        public void ConsultarSaldoTimbres()
        {
            using (frmCfdisPacs frmTimbres = new frmCfdisPacs())
            {
                frmTimbres.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the mail form with the document kind, the ids and the attachment paths, then shows
        /// it modally.
        /// </summary>
        public void EnviarCorreos(int iddoc, string doc, int idsucursal, int idterminal, int idcliente, string adjuntopdf,
            string adjuntoxml)
        {
            using (frmEnviarCorreos frmEC = new frmEnviarCorreos())
            {
                frmEC.Enviar = doc;
                frmEC.IdCfdi = iddoc;
                frmEC.IdSucursal = idsucursal;
                frmEC.IdTerminal = idterminal;
                frmEC.IdCliente = idcliente;
                frmEC.RutaPDF = adjuntopdf;
                frmEC.RutaXML = adjuntoxml;

                frmEC.ShowDialog();
            }
        }


        /// <summary>
        /// Same as the other EnviarCorreos, with an extra detail PDF path passed as RutaPdfDetalle.
        /// </summary>
        public void EnviarCorreos(int iddoc, string doc, int idsucursal, int idterminal, int idcliente, string adjuntopdf,
            string adjuntopdfdetalle, string adjuntoxml)
        {
            using (frmEnviarCorreos frmEC = new frmEnviarCorreos())
            {
                frmEC.Enviar = doc;
                frmEC.IdCfdi = iddoc;
                frmEC.IdSucursal = idsucursal;
                frmEC.IdTerminal = idterminal;
                frmEC.IdCliente = idcliente;
                frmEC.RutaPDF = adjuntopdf;
                frmEC.RutaPdfDetalle = adjuntopdfdetalle;
                frmEC.RutaXML = adjuntoxml;

                frmEC.ShowDialog();
            }
        }

        public void AbrirRelojChecador()
        {
            using (frmRelojChecador frmRC = new frmRelojChecador())
            {
                frmRC.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the chosen path, or an empty string if the dialog is cancelled.
        /// </summary>
        public string SeleccionarImg()
        {
            string rutacompleta = string.Empty;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.DefaultExt = "*.jpg";
                openFileDialog.FileName = "*.jpg";
                openFileDialog.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    rutacompleta = openFileDialog.FileName;
                }
            }

            return rutacompleta;
        }

        /// <summary>
        /// Closes any running copy of this instance's PelbeLix executable, then records in
        /// claseTemporalv.NubeActualizada whether the database version matches VersionVersatil. The
        /// executable starts again only when the versions match and clao.AbrirExePelbeLix is true;
        /// otherwise it stays closed.
        /// </summary>
        public void AbrirPelbeLix()
        {
            claseMireDor clao = new claseMireDor(1);
            claseConexion cc = new claseConexion();
            int instancia = ClassAb.LeerInstancia();
            // Instance 1 or lower uses the base name, and higher instances append the number. For
            // example, instance 3 gives "PelbeLix3". The same name is used to close the
            // running copy and to launch the .exe.
            string NombreExePelbeLix = instancia > 1 ? "PelbeLix" + instancia.ToString() : "PelbeLix";

            // Closing happens first and in every case, so a version mismatch leaves no copy
            // running.
            ClassAb.CerrarExe(NombreExePelbeLix);

            // NubeActualizada is written on every call, so code that reads it later sees the
            // result of the latest check.
            bool ValidarVersion = cc.MismaVersion(claseTemporalv.VersionVersatil);
            claseTemporalv.NubeActualizada = ValidarVersion;

            bool SoloValidarVersion = ValidarVersion && clao.AbrirExePelbeLix;
            {
                if (!SoloValidarVersion) { }
                else ClassAb.AbrirExe(NombreExePelbeLix + ".exe");
            }       
        }

        /// <summary>
        /// Makes sure "DataBase Management.xml" in the startup folder has a nube_versatil element.
        /// If that element is missing, one with text "0" is added under the document element and
        /// the file is saved; an existing value is left as it is. If the file is missing, an error
        /// alert is shown instead.
        /// </summary>
        public void UpdateDatabaseManagement()
        {
            string DirExe = Application.StartupPath;
            string DbManagement = DirExe + @"\DataBase Management.xml";

            if (!File.Exists(DbManagement))
            {
                Alerta(TipoAlerta.Error, "DATABASE", "DataBase Management, NO ENCONTRADO");
            }
            else
            {
                XmlDocument xmlDocA = new XmlDocument();
                // Load throws on malformed XML, and nothing in this method catches the exception.
                xmlDocA.Load(DbManagement);

                XmlNode dxa_nube = xmlDocA.SelectSingleNode("/Root/nube_versatil");

                if (dxa_nube == null)
                {
                    XmlElement elementA = xmlDocA.CreateElement("nube_versatil");
                    elementA.InnerText = "0";
                    xmlDocA.DocumentElement.AppendChild(elementA);

                    xmlDocA.Save(DbManagement);
                }
            }
        }


    }
}
