/*
 * Runs the main menu window of the point-of-sale program. Once the window is shown, Inicializar
 * loads the phrase of the day, the branch title, the employee profile and the trial key, and it
 * may run a cloud sync. After that each toolbar button routes to a sub-menu or a screen. The
 * sales, articles, clients, invoicing, suppliers, users, reports and configuration methods each
 * clear _OpcionSeleccionada, show a modal menu owned by this window, and switch on the option
 * string the menu leaves behind. Many screen methods first run a cloud check, store its result in
 * claseTemporalv.NubeActualizada and open only when it is true; some reuse an instance that is
 * already open, found by its form Name. Question and password dialogs are given this form and are
 * followed by a read of the public _Respuesta property, which is set false before each call, and
 * ClassO has to be built by CargarNombreSucursal before any permission or setting is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ZalviVan;
namespace Versatil
{
    public partial class frmFrame : Form
    {
        /// <summary>
        /// Shared helper instance used here for the closing wait, opening web pages, the two
        /// Rijndael decryption passes on the host key, the DataTable row check and ending program
        /// processes.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Id text read from the /SSPC/s node of the host key. It is cleared at the start of each
        /// licence check and sent with _fechaorigostr to the trial lookup.
        /// </summary>
        string _guidd;
        /// <summary>
        /// Text of the /SSPC/c node. It is passed as the first argument of
        /// LeerGuidEnLicenciasDePrueba and cleared before each key read, like _guidd.
        /// </summary>
        string _fechaorigostr;
        /// <summary>
        /// Text of the /SSPC/testing node. After a read, an empty or blank value means the key was
        /// not read, "1" selects the trial date check, and any other value skips that check.
        /// </summary>
        string _testing = "";
        /// <summary>
        /// Text of the /SSPC/ss node. Unlike the other three key fields, the licence check does not
        /// clear it before a read, so a failed read leaves the value from an earlier successful
        /// one.
        /// </summary>
        string _fullaccess = "";
        /// <summary>
        /// Icon used while claseTemporalv.NubeActualizada is true. It is loaded once from the
        /// resources and reused by Inicializar and HacerNube.
        /// </summary>
        private readonly Image _imgnubeimportar = Properties.Resources.nubeimportar32;
        /// <summary>
        /// Icon used while claseTemporalv.NubeActualizada is false, paired with the image above in
        /// the same conditional expressions.
        /// </summary>
        private readonly Image _imgnubetormenta = Properties.Resources.nubetormenta32;
        /// <summary>
        /// GenerarLlavePrueba at start-up uses the instance from this initializer. Each licence
        /// check then replaces the field with new claseVersatile(1) before HostKey is read, so the
        /// trial lookup runs on that newer instance.
        /// </summary>
        private claseVersatile ClassV = new claseVersatile();
        /// <summary>
        /// Supplies the two reset scripts that ResetFoliosRestaurant joins into one string for the
        /// stored-procedure call.
        /// </summary>
        private claseRestCuentas ClassRestC = new claseRestCuentas();
        /// <summary>
        /// Null until CargarNombreSucursal runs from Inicializar. After that it supplies the
        /// permissions, the company, branch, terminal and user IDs, the user name and the settings
        /// read throughout this form, and it is rebuilt after a user change, after the cloud menu
        /// and after the branch screen closes.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Built together with ClassO in CargarNombreSucursal. Here only its PantallaProduccion
        /// setting is read, to decide whether the production screen button is shown.
        /// </summary>
        private claseMireDorTouch ClassOt;
        /// <summary>
        /// Built from ClassO.IdSucursal each time the title is rebuilt. Its Nombre fills the second
        /// part of the window title.
        /// </summary>
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// Built from ClassO.IdEmpresa each time the title is rebuilt. Its _Nombre fills the first
        /// part of the window title after the version.
        /// </summary>
        private claseEmpresasLocal ClassEmpreLoc;
        /// <summary>
        /// Built from ClassO.IdTerminal each time the title is rebuilt. Its Numero and Letra are
        /// joined into the third part of the title.
        /// </summary>
        private claseSucursalesTerminalesLocal ClassSucTLoc;
        /// <summary>
        /// Rebuilt from ClassO.IdUsuario by CargarPerfilDeEmpleado at start-up and after each
        /// successful user change. This form keeps the instance but reads no member of it.
        /// </summary>
        private claseEmpleadosLocal ClassEmpleLoc;
        /// <summary>
        /// Helper for alerts, permission checks, password prompts, audio, the time clock, cloud
        /// sync and the cloud menu. Question and password calls are given this form, and the code
        /// then reads _Respuesta as their answer.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Connection helper used for the SQL connection checks, the two kinds of cloud check, the
        /// special-module block reads and the folio-reset stored procedure.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Written back by the sub-menus while they are shown. The module menu methods empty it
        /// before their menu opens and switch on it afterwards, comparing it as an exact,
        /// case-sensitive string.
        /// </summary>
        public string _OpcionSeleccionada { get; set; }
        /// <summary>
        /// Set by the caller before the form is shown. Inicializar shows the sale buttons only for
        /// "frmFrameRadix", and MostrarVentas passes the value on to each newly created sale window
        /// except the restaurant one.
        /// </summary>
        public string _Ventana { get; set; }
        /// <summary>
        /// Answer slot for the question and password dialogs that receive this form. Every caller
        /// here sets it to false before the dialog opens, so a dialog closed without a yes or a
        /// valid password counts as a refusal.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Builds only the designer controls. Data loading waits for the Shown event, where
        /// Inicializar runs.
        /// </summary>
        public frmFrame()
        {
            InitializeComponent();
        }//frmFrame
        /// <summary>
        /// Sizes the window from the primary screen's working area only. On a machine with several
        /// monitors the size comes from the primary one, wherever the window is shown.
        /// </summary>
        private void frmFrame_Load(object sender, EventArgs e)
        {
            // The window starts 10 px left of the screen and is 20 px wider and 10 px taller than
            // the working area, so its fixed border falls off-screen. For example, a 1920 × 1040
            // working area gives a 1940 × 1050 window at x = -10, which overhangs 10 px on each
            // side.
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }//frmFrame_Load
        /// <summary>
        /// Only Escape is handled. Other keys fall through the switch and are left to the rest of
        /// the form.
        /// </summary>
        private void frmFrame_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape closes the menu only while the bank PIN mode of ClassO is off, so a
                    // keypress during a card payment cannot end the session.
                    if (!ClassO.PinBancario)
                    {
                        Close();
                    }
                    break;
            }//switches!
        }//frmFrame_KeyDown
        /// <summary>
        /// Runs on each normal close, including the Close calls made for Escape and by
        /// CerrarCorteBase. The handler never sets e.Cancel, so the close always proceeds after the
        /// wait.
        /// </summary>
        private void frmFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The closing sound is played first and the handler then waits 1900 ms, so the sound
            // has time to be heard before the form goes away.
            ClassAv.PlayAudio("zfin.mp3");
            ClassAb.Wait(1900);
        }//frmFrame_FormClosing
        private void frmFrame_Shown(object sender, EventArgs e)
        {
            // Initialisation runs on Shown rather than Load, so the menu is already on screen
            // while the phrase, branch data, key generation and the optional cloud sync run.
            Inicializar();
        }//frmFrame_Shown
        /// <summary>
        /// Clicking the master panel opens a fixed web address in the browser through ClassAb.
        /// </summary>
        private void PanMaster_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb("www.pos-vendor.example");
        }//PanMaster_Click
        /// <summary>
        /// Shows the about dialog modally; it is disposed when closed.
        /// </summary>
        private void pbAcercaDe_Click(object sender, EventArgs e)
        {
            MostrarAcercaDe();
        }//pbAcercaDe_Click
        /// <summary>
        /// Opens the online help page through ClassAb instead of showing a local dialog.
        /// </summary>
        private void pbAyuda_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb(@"https://www.pos-vendor.example/ayuda/");
        }//pbAyuda_Click
        /// <summary>
        /// Opens the manual cloud menu, then refreshes the cloud icon and reloads ClassO.
        /// </summary>
        private void pbNube_Click(object sender, EventArgs e)
        {
            HacerNube();
        }//pbNube_Click
        /// <summary>
        /// Shows a password prompt in change-user mode. The title and profile are rebuilt only
        /// after a successful answer.
        /// </summary>
        private void pbBloquear_Click(object sender, EventArgs e)
        {
            BloquearVentana();
        }//pbBloquear_Click
        /// <summary>
        /// Opens the time clock directly. The checador option in the users menu calls the same
        /// method.
        /// </summary>
        private void pbChecador_Click(object sender, EventArgs e)
        {
            ClassAv.AbrirRelojChecador();
        }//pbChecador_Click
        /// <summary>
        /// Sale entry point. The licence is checked before the permission check and before any sale
        /// window opens.
        /// </summary>
        private void btnPuntoDeVenta_Click(object sender, EventArgs e)
        {
            SeleccionarPuntoDeVenta();
        }//btnPuntoDeVenta_Click
        /// <summary>
        /// Opens the production monitor only when the "servodb" server connection checks out.
        /// </summary>
        private void btnPantallaProduccion_Click(object sender, EventArgs e)
        {
            MostrarMonitorDeProduccion();
        }//btnPantallaProduccion_Click
        /// <summary>
        /// Sales button. The module buttons below follow the same pattern, each passing control to
        /// its Seleccionar method, which shows a sub-menu and dispatches the choice.
        /// </summary>
        private void btnVentas_Click(object sender, EventArgs e)
        {
            SeleccionarVentas();
        }//btnVentas_Click
        /// <summary>
        /// Articles button, leading to the catalogue, inventory and stock screens.
        /// </summary>
        private void btnArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }//btnArticulos_Click
        /// <summary>
        /// Clients button, leading to clients, orders, credits, layaways, deliveries and
        /// appointments.
        /// </summary>
        private void btnClientes_Click(object sender, EventArgs e)
        {
            SeleccionarClientes();
        }//btnClientes_Click
        /// <summary>
        /// Invoicing button. Every screen behind it needs a passing cloud check.
        /// </summary>
        private void btnFacturacion_Click(object sender, EventArgs e)
        {
            SeleccionarFacturas();
        }//btnFacturacion_Click
        /// <summary>
        /// Reports button, leading to the report setup screens.
        /// </summary>
        private void btnReportes_Click(object sender, EventArgs e)
        {
            SeleccionarReporte();
        }//btnReportes_Click
        /// <summary>
        /// Suppliers button, leading to suppliers, warehouses, purchases, orders and transfers.
        /// </summary>
        private void btnProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarProveedores();
        }//btnProveedores_Click
        /// <summary>
        /// Users button, leading to users, profiles, the time clock and work areas.
        /// </summary>
        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            SeleccionarUsuarios();
        }//btnUsuarios_Click
        /// <summary>
        /// This button is visible only when Inicializar found the "norridor" block set to true.
        /// </summary>
        private void btnNorriDor_Click(object sender, EventArgs e)
        {
            MostrarNorriDor();
        }//btnNorriDor_Click
        /// <summary>
        /// This button is visible only when Inicializar found the "protecciondeautomoviles" block
        /// set to true.
        /// </summary>
        private void btnProteccionDeAutomoviles_Click(object sender, EventArgs e)
        {
            MostrarProteccionDeAutomoviles();
        }//btnProteccionDeAutomoviles_Click
        /// <summary>
        /// Configuration button. Some options behind it open further nested menus.
        /// </summary>
        private void btnConfiguracion_Click(object sender, EventArgs e)
        {
            SeleccionarConfiguracion();
        }//btnConfiguracion_Click
        /// <summary>
        /// Order matters here. CargarNombreSucursal creates ClassO and ClassOt, and every later
        /// step in this method reads them. It also overwrites the title set just before it.
        /// </summary>
        private void Inicializar()
        {
            // The phrase box is filled first, before any ambient data is loaded, so it does not
            // depend on ClassO.
            CargarFrase();
            this.Text = "VERSATIL " + claseTemporalv.VersionVersatil;
            CargarNombreSucursal();
            // Reads ClassO.IdUsuario, so it has to follow CargarNombreSucursal.
            CargarPerfilDeEmpleado();
            // The trial key is generated on start-up before the optional sync, using the ClassV
            // built by the field initializer.
            GenerarLlavePrueba();
            // The cloud icon reflects the shared NubeActualizada flag. The same expression is
            // repeated in HacerNube after a manual sync.
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
            // A sync at login happens only when the ambient setting for ClassO asks for it.
            // Otherwise the flag keeps whatever value it already had.
            bool sincronizarNube = ClassO.SincronizarNubeAlIniciarSesion;
            if (sincronizarNube)
            {
                ClassAv.SincronizarDB("importandonube", "NUBE");
            }
            // Both sale buttons start hidden. Only a caller that sets _Ventana to "frmFrameRadix"
            // before showing this form gets the point-of-sale button. The production screen button
            // also needs the touch setting.
            btnPuntoDeVenta.Visible = false;
            btnPantallaProduccion.Visible = false;
            // Any other _Ventana value, including null when the caller set none, matches no case
            // and leaves both sale buttons hidden.
            switch (_Ventana)
            {
                case "frmFrameRadix":
                    btnPuntoDeVenta.Visible = true;
                    // When PantallaProduccion is false, the point-of-sale button is shown but the
                    // production screen button stays hidden.
                    btnPantallaProduccion.Visible = ClassOt.PantallaProduccion;
                    break;
            }//switches!
            // The two special-module buttons are invisible by default in the designer. They are
            // shown only when this check passes and the matching block reads true.
            if (ClassC.z_z())
            {
                // Both blocks are read before either button changes. When the check above fails,
                // neither block is read and both buttons keep their designer visibility.
                bool norridor = ClassC.LeerBloqueBrilavo("norridor");
                bool protecciondeautomoviles = ClassC.LeerBloqueBrilavo("protecciondeautomoviles");
                btnNorriDor.Visible = norridor;
                btnProteccionDeAutomoviles.Visible = protecciondeautomoviles;
            }//if z
            // Focus goes to the point-of-sale button even when it is hidden, as the shown flow
            // sets no other focus.
            btnPuntoDeVenta.Focus();
        }//Inicializar
        /// <summary>
        /// DEVUELVE FALSE SI NO SE LEE LICENCIA
        /// O SI NO PUEDE CONECTARSE A INTERNET
        /// O SI LA PRUEBA A VENCIDO
        /// </summary>
        /// <returns>TRUE = EXISTE PRUEBA VIGENTE.</returns>
        private bool VersatileLicenciaInicial()
        {
            // Returns true unless a trial key is read and fails. With Comandero set, or with a
            // _testing value other than "1", no date check runs and the result stays true.
            bool respuesta = true;
            // The key fields are cleared before every read, so a value from an earlier call cannot
            // satisfy this check.
            _guidd = String.Empty;
            _fechaorigostr = String.Empty;
            _testing = String.Empty;
            if (!ClassO.Comandero)
            {
                // Fills _guidd, _fullaccess, _fechaorigostr and _testing from the host key. A
                // failed read leaves some or all of them empty.
                LeerInfoFromKey();
                // An empty or blank _testing means the key could not be read. The user is warned
                // and the program's processes are ended.
                if (_testing.Trim().Length <= 0)
                {
                    ClassAv.Alerta(TipoAlerta.warning, "VERSATIL LICENCIA", "LICENCIA NO LEIDA");
                    ClassAb.KillExesAll();
                }
                // Only "1" marks a trial licence. Any other non-empty value skips the date check.
                switch (_testing)
                {
                    case "1":
                        // The id and date text from the key are sent to the trial lookup. Its
                        // first row must carry lic_fechahoy, lic_fechaorigo and lic_fechafin for
                        // the conversions below.
                        DataTable dtguids = ClassV.LeerGuidEnLicenciasDePrueba(_fechaorigostr, _guidd);
                        // No rows means the trial record could not be fetched, most likely because
                        // there is no connection. The user is told to check the internet and the
                        // sale screen is not opened.
                        if (!ClassAb.DatatableWhithRows(dtguids))
                        {
                            StringBuilder mensaje = new StringBuilder();
                            mensaje.AppendLine("LICENCIA NO LEIDA");
                            mensaje.AppendLine("VALIDAR CONEXION A INTERNET");
                            ClassAv.Alerta(TipoAlerta.warning, "VERSATIL LICENCIA", mensaje.ToString());
                            // Returning false here skips the trial dialog, and
                            // SeleccionarPuntoDeVenta then opens no sale window.
                            return false;
                        }
                        // Only the first returned row is used. The dates come from the server row,
                        // not from the local clock.
                        DateTime fechahoy = Convert.ToDateTime(dtguids.Rows[0]["lic_fechahoy"]);
                        DateTime fechaorigo = Convert.ToDateTime(dtguids.Rows[0]["lic_fechaorigo"]);
                        DateTime fechafin = Convert.ToDateTime(dtguids.Rows[0]["lic_fechafin"]);
                        // The trial dialog is shown on every check, before the result is known,
                        // including when the trial has already ended.
                        using (frmAcercaDePrueba f = new frmAcercaDePrueba())
                        {
                            f._FechaHoy = fechahoy;
                            f._FechaJalmenia = fechaorigo;
                            f._FechaFin = fechafin;
                            // ShowDialog blocks until the user closes the trial dialog, so the day
                            // count below is computed only afterwards.
                            f.ShowDialog();
                        }
                        // Only the date parts count, so the time of day does not matter. For
                        // example, hoy = 7 and fin = 10 gives 3 days and the check passes. A fin
                        // equal to hoy gives 0, so the trial counts as expired on its last date.
                        int dias = (fechafin.Date - fechahoy.Date).Days;
                        respuesta = dias > 0;
                        break;
                }//switches!
            }//if comandero
            // Only the trial branch can set respuesta to false. The no-row case returns false
            // early, and every other path ends here with true.
            return respuesta;
        }//VersatileLicenciaInicial
        /// <summary>
        /// Reads the licence fields from the host key. The key text is decrypted twice in a row:
        /// the first result is itself an encrypted string, and only the second is XML with an SSPC
        /// root.
        /// </summary>
        private void LeerInfoFromKey()
        {
            // A new instance is built on each read and replaces the field, so HostKey is read anew
            // and later uses of ClassV see this instance.
            ClassV = new claseVersatile(1);
            string pkey = ClassV.HostKey;
            // A blank key returns at once and leaves the fields as the caller cleared them, so the
            // caller sees an unread licence.
            if (pkey.Trim().Length <= 0)
            {
                return;
            }//if
            // A failure in decryption, in parsing, or on a missing node ends the read at that
            // point. Fields assigned before the failure keep their new values; the rest keep their
            // prior values.
            try
            {
                // The document is created before decryption but is filled only once both
                // decryption passes have produced text.
                XmlDocument xdoc = new XmlDocument();
                string jalmeniaKey = ClassAb.DecryptRijndael(pkey);
                string msg = ClassAb.DecryptRijndael(jalmeniaKey);
                xdoc.LoadXml(msg);
                XmlNode nodo;
                // LEER GUID
                nodo = xdoc.SelectSingleNode("/SSPC/s");
                _guidd = nodo.InnerText;
                nodo = xdoc.SelectSingleNode("/SSPC/ss");
                // The licence check does not clear this field first, so a read that fails here or
                // earlier keeps the value from a previous successful read.
                _fullaccess = nodo.InnerText;
                nodo = xdoc.SelectSingleNode("/SSPC/c");
                _fechaorigostr = nodo.InnerText;
                nodo = xdoc.SelectSingleNode("/SSPC/testing");
                _testing = nodo.InnerText;
            }
            catch (Exception)
            {
            }
        }//LeerInfoFromKey
        /// <summary>
        /// Wraps ClassV.GenerarLlavePrueba with a wait cursor. Inicializar is its only caller, and
        /// that runs once from Shown.
        /// </summary>
        private void GenerarLlavePrueba()
        {
            // The wait cursor shows only while the key is generated. It is not restored if
            // GenerarLlavePrueba throws.
            this.Cursor = Cursors.WaitCursor;
            ClassV.GenerarLlavePrueba();
            this.Cursor = Cursors.Default;
        }//GenerarLlavePrueba
        /// <summary>
        /// Asks for confirmation and, on yes, restarts the application so the whole start-up
        /// sequence runs again in a new process.
        /// </summary>
        private void CambiarDeEmpresa()
        {
            // _Respuesta is cleared first because the question dialog reports the answer back
            // through this form's _Respuesta. A stale true would otherwise restart the program.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.question, "EMPRESAS", "DESEA CONTINUAR ?", this);
            // A closed or refused dialog leaves _Respuesta false, and the method returns with
            // nothing changed.
            if (_Respuesta)
            {
                // Restart starts a new instance; Exit(0) then ends this one at once, without going
                // through the normal closing handlers.
                Application.Restart();
                Environment.Exit(0);
            }
        }//CambiarDeEmpresa
        /// <summary>
        /// Modal about box, disposed when it closes.
        /// </summary>
        private void MostrarAcercaDe()
        {

            using (frmAcercaDe f = new frmAcercaDe())
            {
                f.ShowDialog();
            }
        }//MostrarAcercaDe
        /// <summary>
        /// Fills txtFrase from a new claseFraseDelDia each time it is called. Inicializar calls it
        /// first.
        /// </summary>
        private void CargarFrase()
        {
            claseFraseDelDia ClassFrase = new claseFraseDelDia();
            txtFrase.Text = ClassFrase.Frase;
        }//CargarFrase
        /// <summary>
        /// Modal local help dialog, disposed when it closes.
        /// </summary>
        private void MostrarAyuda()
        {
            using (frmAyuda f = new frmAyuda())
            {
                f.ShowDialog();
            }
        }//MostrarAyuda
        /// <summary>
        /// Rebuilds ClassO, ClassOt and the company, branch and terminal objects from the current
        /// ambient IDs, then writes the title. The format is "VERSATIL &lt;version&gt; | company |
        /// branch | number+letter | user".
        /// </summary>
        private void CargarNombreSucursal()
        {
            // Replacing ClassO here means every later permission and setting read in this form
            // sees the newly loaded user and settings.
            ClassO = new claseMireDor(1);
            ClassOt = new claseMireDorTouch(1);
            // Company, branch and terminal are looked up by the IDs of the new ClassO, so they
            // have to be built after it.
            ClassEmpreLoc = new claseEmpresasLocal(ClassO.IdEmpresa);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassSucTLoc = new claseSucursalesTerminalesLocal(ClassO.IdTerminal);
            string titulo = $"VERSATIL {claseTemporalv.VersionVersatil} | ";
            titulo = titulo + ClassEmpreLoc._Nombre + " | " + ClassSucOLoc.Nombre + " | ";
            // Number and letter are joined with no separator. For example, terminal 3 with letter
            // "A" shows "3A".
            titulo = titulo + ClassSucTLoc.Numero + ClassSucTLoc.Letra + " | ";
            // The user name ends the title and has no trailing separator. For example, user "ANA"
            // gives a title ending in "| ANA".
            titulo += ClassO.Usuario;
            this.Text = titulo;
        }//CargarNombreSucursal
        /// <summary>
        /// Rebuilt after each user change so that the profile object matches the ClassO.IdUsuario
        /// just loaded.
        /// </summary>
        private void CargarPerfilDeEmpleado()
        {
            ClassEmpleLoc = new claseEmpleadosLocal(ClassO.IdUsuario);
        }//CargarPerfilDeEmpleado
        private void HacerNube()
        {
            // ClassO is rebuilt after the cloud menu because the sync can change the settings it
            // was loaded from.
            ClassAv.SeleccionarMenuNube();
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
            // Only ClassO is reloaded. ClassOt, the title and the company, branch and terminal
            // objects keep their earlier values until CargarNombreSucursal runs again.
            ClassO = new claseMireDor(1);
        }//HacerNube
        private void BloquearVentana()
        {
            string titulo = "INGRESAR CONTRASEÑA";
            string permiso = string.Empty;
            string accion = "cambiarusuario";
            bool bloquearventana = true;
            // Cleared so that only a successful authentication, written back into _Respuesta, lets
            // the title refresh. The empty permission with the "cambiarusuario" parent changes who
            // is logged in.
            _Respuesta = false;
            // bloquearventana is true here. The cut-close prompts pass false and ask for a named
            // permission instead of an empty one.
            ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
            if (!_Respuesta)
            {
                return;
            }
            // The title shows the user, so it is rebuilt after a user change.
            CargarNombreSucursal();
            // Uses the ClassO.IdUsuario that CargarNombreSucursal has just reloaded, so the
            // profile belongs to the new user.
            CargarPerfilDeEmpleado();
        }//BloquearVentana
        // metodos de punto de venta
        private void SeleccionarPuntoDeVenta()
        {
            // The sale-image form is closed before any menu opens. SingleOrDefault throws if two
            // open forms share that name.
            Form f = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (f != null)
            {
                f.Close();
            }
            bool esValido;
            // The licence is checked on every press, not once per session.
            esValido = VersatileLicenciaInicial();
            if (!esValido)
            {
                return;
            }
            // MostrarVentas still checks the "cobrar" permission, so a valid licence alone does
            // not open a sale window.
            MostrarVentas();
        }//SeleccionarPuntoDeVenta
        /// <summary>
        /// Needs the "cobrar" permission. The VentanaVenta setting picks one of six sale windows;
        /// any other value opens nothing.
        /// </summary>
        private void MostrarVentas()
        {
            bool esValido;
            // Permissions come from the ClassO loaded at start-up or at the last user change, not
            // from the licence data.
            esValido = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (!esValido)
            {
                return;
            }
            // Each sale window is modeless and kept as one instance. An open one is restored and
            // raised instead of opening a second one.
            switch (ClassO.VentanaVenta)
            {
                // Setting values are compared exactly, so a lowercase or padded value opens
                // nothing. For NORMAL, _Ventana is passed only to a newly created window; a window
                // that is restored keeps the value it already had.
                case "NORMAL":
                    Form frmpv = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPV").SingleOrDefault();
                    if (frmpv != null)
                    {
                        frmpv.WindowState = FormWindowState.Normal;
                        frmpv.BringToFront();
                    }//frmPV
                    else
                    {
                        // Shown modeless, so the menu stays usable; the next press finds this
                        // window by its Name and restores it instead of creating another.
                        frmPV f = new frmPV();
                        f._Ventana = _Ventana;
                        f.Show();
                    }
                    break;
                // The touch variant uses the same find-or-create steps, looked up by its own form
                // Name "frmPVTouch".
                case "TOUCH":
                    Form frmpvt = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPVTouch").SingleOrDefault();
                    if (frmpvt != null)
                    {
                        frmpvt.WindowState = FormWindowState.Normal;
                        frmpvt.BringToFront();
                    }//frmPVTouch
                    else
                    {
                        frmPVTouch f = new frmPVTouch();
                        f._Ventana = _Ventana;
                        f.Show();
                    }
                    break;
                // Same find-or-create steps for the "frmPVTouchVersatil" form.
                case "TOUCH VERSATIL":
                    Form frmpvtv = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPVTouchVersatil").SingleOrDefault();
                    if (frmpvtv != null)
                    {
                        frmpvtv.WindowState = FormWindowState.Normal;
                        frmpvtv.BringToFront();
                    }//frmPVTouchVersatil
                    else
                    {
                        frmPVTouchVersatil f = new frmPVTouchVersatil();
                        f._Ventana = _Ventana;
                        f.Show();
                    }
                    break;
                // Same find-or-create steps for the "frmPVTouchDinamico" form.
                case "TOUCH DINAMICO":
                    Form frmpvtd = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPVTouchDinamico").SingleOrDefault();
                    if (frmpvtd != null)
                    {
                        frmpvtd.WindowState = FormWindowState.Normal;
                        frmpvtd.BringToFront();
                    }//frmPVTouchDinamico
                    else
                    {
                        frmPVTouchDinamico f = new frmPVTouchDinamico();
                        f._Ventana = _Ventana;
                        f.Show();
                    }
                    break;
                // The binary stock variant uses the same find-or-create steps with "frmPVBinario".
                case "EXISTENCIA BINARIA":
                    Form frmpvb = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPVBinario").SingleOrDefault();
                    if (frmpvb != null)
                    {
                        frmpvb.WindowState = FormWindowState.Normal;
                        frmpvb.BringToFront();
                    }//frmPVBinario
                    else
                    {
                        frmPVBinario fB = new frmPVBinario();
                        fB._Ventana = _Ventana;
                        fB.Show();
                    }
                    break;
                // The restaurant window uses the same find-or-create steps, but a new one is
                // created without _Ventana being set.
                case "RESTAURANTE":
                    Form frmpvr = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPVRest1").SingleOrDefault();
                    if (frmpvr != null)
                    {
                        frmpvr.WindowState = FormWindowState.Normal;
                        frmpvr.BringToFront();
                    }//frmPVRest1
                    else
                    {
                        frmPVRest1 fB = new frmPVRest1();
                        fB.Show();
                    }
                    break;
            }//switches
        }//MostrarVentas
        private void MostrarMonitorDeProduccion()
        {
            // The production monitor opens only when the "servodb" SQL connection is valid. The
            // last argument of the check is true.
            if (!ClassC.ValidConnectionSql("servodb", "SERVER", true))
            {
                return;
            }
            // Modal, so the menu cannot be used while the monitor is open; it is disposed when
            // closed.
            using (var f = new frmPVRest1Pantalla())
            {
                f.ShowDialog();
            }
        }//MostrarMonitorDeProduccion
        /// <summary>
        /// Sales sub-menu: closes the sale image, shows the menu owned by this window and
        /// dispatches the choice it wrote back.
        /// </summary>
        private void SeleccionarVentas()
        {
            // Same sale-image close as on the point-of-sale path. The module menu methods repeat
            // it before their menu opens.
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            // The choice is cleared before the menu opens. The menu writes its choice back into
            // _OpcionSeleccionada through the owner, so closing without a pick runs none of the
            // cases.
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVventas())
            {
                // The menu is an owned form only while it is shown. It is released again before
                // disposal.
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            // An empty or unknown option matches no case and nothing opens. For example, closing
            // the menu without a pick leaves the empty string set above.
            switch (_OpcionSeleccionada)
            {
                // "cortesdecaja" leads to a second menu, which uses _Respuesta as its
                // confirmation.
                case "cortesdecaja":
                    SeleccionarCortesDeCaja();
                    break;
                case "recibos":
                    MostrarRecibos();
                    break;
                case "recibospendientes":
                    MostrarRecibosPendientes();
                    break;
                case "reciboscancelados":
                    MostrarRecibosCancelados();
                    break;
                case "recibosdevoluciones":
                    MostrarRecibosDevoluciones();
                    break;
                case "creditospendientes":
                    MostrarCreditosPendientes();
                    break;
                case "escalasdeprecio":
                    MostrarEscalasDePrecio();
                    break;
                case "escalasdepreciofijas":
                    MostrarEscalasDePrecioFijas();
                    break;
                case "escalasdedescuento":
                    MostrarEscalasDeDescuento();
                    break;
                case "escalasdedescuentofija":
                    MostrarEscalasDeDescuentoFija();
                    break;
                case "cotizaciones":
                    MostrarCotizaciones();
                    break;
                case "cotizacionespre":
                    MostrarCotizacionesPre();
                    break;
                case "garantias":
                    MostrarGarantias();
                    break;
                case "rutasdeentrega":
                    MostrarRutasDeEntrega();
                    break;
                case "aperturasdecajon":
                    MostrarAperturasDeCajon();
                    break;
            }//switch
        }//SeleccionarVentas
        /// <summary>
        /// Receipt list, opened with the caller name "frmFrame".
        /// </summary>
        private void MostrarRecibos()
        {
            using (frmTickets f = new frmTickets())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }//MostrarRecibos
        /// <summary>
        /// The pending list is opened with _Seleccionar set to false. Unlike the other receipt
        /// lists it is given no _Ventana.
        /// </summary>
        private void MostrarRecibosPendientes()
        {
            using (frmTicketsPendientes f = new frmTicketsPendientes())
            {
                f._Seleccionar = false;
                f.ShowDialog();
            }
        }//MostrarRecibosPendientes
        /// <summary>
        /// Cancelled receipts, opened with the caller name "frmFrame".
        /// </summary>
        private void MostrarRecibosCancelados()
        {
            using (frmTicketsCancelados f = new frmTicketsCancelados())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }//MostrarRecibosCancelados
        /// <summary>
        /// Return receipts, opened with the caller name "frmFrame".
        /// </summary>
        private void MostrarRecibosDevoluciones()
        {
            using (frmTicketsDevoluciones f = new frmTicketsDevoluciones())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }//MostrarRecibosDevoluciones
        /// <summary>
        /// Pending credit receipts, opened with the caller name "frmFrame".
        /// </summary>
        private void MostrarCreditosPendientes()
        {
            using (frmTicketsCreditoPendiente f = new frmTicketsCreditoPendiente())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }//MostrarCreditosPendientes
        private void MostrarCotizaciones()
        {
            // Quotes and some other screens need the wider NubeActualizadaAll check, while most
            // screens use NubeActualizadaNube. Either result is stored in the shared flag, so the
            // cloud icon state follows the last check.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            // Reached only when the full cloud check above has passed.
            using (frmCotizaciones f = new frmCotizaciones())
            {
                f.ShowDialog();
            }
        }//MostrarCotizaciones
        /// <summary>
        /// The pre-quote option opens the article template screen, without a cloud check.
        /// </summary>
        private void MostrarCotizacionesPre()
        {
            using (frmArticulosPlantillas f = new frmArticulosPlantillas())
            {
                f.ShowDialog();
            }
        }//MostrarCotizacionesPre
        /// <summary>
        /// Price scales open directly, with no cloud check or permission check.
        /// </summary>
        private void MostrarEscalasDePrecio()
        {
            using (var f = new frmEscalasDePrecio())
            {
                f.ShowDialog();
            }
        }//MostrarEscalasDePrecio
        /// <summary>
        /// Fixed price scales open directly as well.
        /// </summary>
        private void MostrarEscalasDePrecioFijas()
        {
            using (var f = new frmEscalasDePrecioFija())
            {
                f.ShowDialog();
            }
        }//MostrarEscalasDePrecioFijas
        /// <summary>
        /// Discount scales open directly.
        /// </summary>
        private void MostrarEscalasDeDescuento()
        {
            using (var f = new frmEscalasDescuento())
            {
                f.ShowDialog();
            }
        }//MostrarEscalasDeDescuento
        /// <summary>
        /// Fixed discount scales open directly.
        /// </summary>
        private void MostrarEscalasDeDescuentoFija()
        {
            using (var f = new frmEscalasDescuentoFija())
            {
                f.ShowDialog();
            }
        }//MostrarEscalasDeDescuentoFija
        private void MostrarGarantias()
        {
            // This screen opens only after a fresh cloud check succeeds. A failed check also
            // leaves the shared flag false.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            // The warranties option opens frmArticulosCotizados. The quoted-articles report opens
            // the same form, but without this cloud check.
            using (var f = new frmArticulosCotizados())
            {
                f.ShowDialog();
            }
        }//MostrarGarantias
        /// <summary>
        /// Delivery routes open directly.
        /// </summary>
        private void MostrarRutasDeEntrega()
        {
            using (var f = new frmRutasDeEntrega())
            {
                f.ShowDialog();
            }
        }//MostrarRutasDeEntrega
        /// <summary>
        /// The cash drawer openings log opens directly.
        /// </summary>
        private void MostrarAperturasDeCajon()
        {
            using (var f = new frmAperturasCajon())
            {
                f.ShowDialog();
            }
        }//MostrarAperturasDeCajon
        /// <summary>
        /// Articles sub-menu, using the same close, clear, show and dispatch steps as the sales
        /// menu.
        /// </summary>
        private void SeleccionarArticulos()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVarticulos())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            // Option strings are compared only within this switch, so "excel" here and "excel" in
            // the clients menu open different screens.
            switch (_OpcionSeleccionada)
            {
                case "articulos":
                    MostrarArticulos();
                    break;
                case "artfiltros":
                    MostrarArticulosFiltrosEspeciales();
                    break;
                case "artvariantesdinamicas":
                    MostrarArticulosVariantesDinamicas();
                    break;
                case "arttouch":
                    MostrarArticulosTouch();
                    break;
                case "excel":
                    MostrarExcel();
                    break;
                case "pedimentoslista":
                    MostrarPedimentosLista();
                    break;
                case "artpedimentos":
                    MostrarArticulosPedimentos();
                    break;
                case "artlotes":
                    MostrarArticulosLotes();
                    break;
                case "unidadesdemedida":
                    MostrarUnidadesDeMedida();
                    break;
                case "promocionesactivas":
                    MostrarPromocionesActivas();
                    break;
                case "artkardex":
                    MostrarArticulosKardex();
                    break;
                case "familiasdepartamentos":
                    MostrarFamiliasDepartamentos();
                    break;
                case "areasdeproduccion":
                    MostrarAreasDeProduccion();
                    break;
                case "marcas":
                    MostrarMarcas();
                    break;
                case "horariosdeprecio":
                    MostrarArtHorariosDePrecio();
                    break;
                case "inventarios":
                    MostrarInventarios();
                    break;
                case "inventariospre":
                    MostrarInventariosPre();
                    break;
                case "ajustarexistencias":
                    MostrarAjusteExistencias();
                    break;
                case "terminarajuste":
                    MostrarTerminarAjuste();
                    break;
                case "catcolores":
                    MostrarArtCatColores();
                    break;
                case "cattallas":
                    MostrarArtCatTallas();
                    break;
                case "catmateriales":
                    MostrarArtCatMateriales();
                    break;

            }//switch
        }//SeleccionarArticulos
        /// <summary>
        /// Article catalogue, opened modally with no precondition.
        /// </summary>
        private void MostrarArticulos()
        {
            using (frmArticulos f = new frmArticulos())
            {
                f.ShowDialog();
            }
        }//MostrarArticulos
        /// <summary>
        /// Special article filters open directly.
        /// </summary>
        private void MostrarArticulosFiltrosEspeciales()
        {
            using (var f = new frmArticulosFiltrosEspeciales())
            {
                f.ShowDialog();
            }
        }//MostrarArticulosFiltrosEspeciales
        /// <summary>
        /// Dynamic variants open directly.
        /// </summary>
        private void MostrarArticulosVariantesDinamicas()
        {
            using (var f = new frmArticulosVariantesDinamicas())
            {
                f.ShowDialog();
            }
        }//MostrarArticulosVariantesDinamicas
        /// <summary>
        /// Touch button layout for articles opens directly.
        /// </summary>
        private void MostrarArticulosTouch()
        {
            using (frmArticulosTouchs f = new frmArticulosTouchs())
            {
                f.ShowDialog();
            }
        }//MostrarArticulosTouch
        /// <summary>
        /// Article spreadsheet import opens directly.
        /// </summary>
        private void MostrarExcel()
        {
            using (var f = new frmExcel())
            {
                f.ShowDialog();
            }
        }//MostrarExcel
        /// <summary>
        /// Customs document list opens directly. The capture screen below is the one that needs a
        /// cloud check.
        /// </summary>
        private void MostrarPedimentosLista()
        {
            using (frmPedimentos f = new frmPedimentos())
            {
                f.ShowDialog();
            }
        }//MostrarPedimentosLista
        /// <summary>
        /// Customs capture: runs the cloud check and reuses an open instance before creating a
        /// modal one.
        /// </summary>
        private void MostrarArticulosPedimentos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            // Reuses an instance that is already open, for example one shown from elsewhere
            // without a modal owner. Otherwise it opens a new one modally.
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPedimentosCaptura").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                // Opened modally, so while it is open the menu cannot reach this path again.
                using (var f = new frmPedimentosCaptura())
                {
                    f.ShowDialog();
                }
            }
        }//MostrarArticulosPedimentos
        /// <summary>
        /// Same cloud check and find-or-open steps as the customs capture screen, applied to
        /// frmLotes.
        /// </summary>
        private void MostrarArticulosLotes()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmLotes").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                using (var f = new frmLotes())
                {
                    f.ShowDialog();
                }
            }
        }//MostrarArticulosLotes
        /// <summary>
        /// Units of measure open directly.
        /// </summary>
        private void MostrarUnidadesDeMedida()
        {
            using (frmUnidadesDeMedida f = new frmUnidadesDeMedida())
            {
                f.ShowDialog();
            }
        }//MostrarUnidadesDeMedida
        /// <summary>
        /// The active promotions option opens the promotions-by-schedule screen.
        /// </summary>
        private void MostrarPromocionesActivas()
        {
            using (frmArticulosPromocionesHorarios f = new frmArticulosPromocionesHorarios())
            {
                f.ShowDialog();
            }
        }//MostrarPromocionesActivas
        private void MostrarArticulosKardex()
        {
            // The kardex screen needs the "artvercardex" permission. When it is missing, nothing
            // opens.
            bool esPermiso = ClassAv.Permisos(ClassO.Permisos, "artvercardex");
            if (!esPermiso)
            {
                return;
            }
            // Reached only when the current user holds "artvercardex".
            using (frmArticulosCardex f = new frmArticulosCardex())
            {
                f.ShowDialog();
            }
        }//MostrarArticulosKardex
        /// <summary>
        /// The families and departments option opens frmArticulosCla1.
        /// </summary>
        private void MostrarFamiliasDepartamentos()
        {
            using (var f = new frmArticulosCla1())
            {
                f.ShowDialog();
            }
        }//MostrarFamiliasDepartamentos
        /// <summary>
        /// Production areas open directly.
        /// </summary>
        private void MostrarAreasDeProduccion()
        {
            using (var f = new frmAreasDeProduccion())
            {
                f.ShowDialog();
            }
        }//MostrarAreasDeProduccion
        /// <summary>
        /// Brands open directly.
        /// </summary>
        private void MostrarMarcas()
        {
            using (frmMarcas f = new frmMarcas())
            {
                f.ShowDialog();
            }
        }//MostrarMarcas
        /// <summary>
        /// Price schedules open directly.
        /// </summary>
        private void MostrarArtHorariosDePrecio()
        {
            using (frmHorariosDePrecio f = new frmHorariosDePrecio())
            {
                f.ShowDialog();
            }
        }//MostrarArtHorariosDePrecio
        /// <summary>
        /// Inventories need a passing cloud check, which also refreshes the shared flag.
        /// </summary>
        private void MostrarInventarios()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmInventarios())
            {
                f.ShowDialog();
            }
        }//MostrarInventarios
        /// <summary>
        /// Pre-inventories need the same cloud check.
        /// </summary>
        private void MostrarInventariosPre()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmInventariosPre())
            {
                f.ShowDialog();
            }
        }//MostrarInventariosPre
        /// <summary>
        /// The local stock adjustment opens without a cloud check, while finishing an adjustment in
        /// MostrarTerminarAjuste needs one.
        /// </summary>
        private void MostrarAjusteExistencias()
        {
            using (frmAlmacenesAjustesLocal f = new frmAlmacenesAjustesLocal())
            {
                f.ShowDialog();
            }
        }//MostrarAjusteExistencias
        /// <summary>
        /// Finishing an adjustment opens frmAlmacenesAjustes only after a passing cloud check.
        /// </summary>
        private void MostrarTerminarAjuste()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmAlmacenesAjustes())
            {
                f.ShowDialog();
            }
        }//MostrarTerminarAjuste
        /// <summary>
        /// Colour catalogue, behind the per-screen cloud check.
        /// </summary>
        private void MostrarArtCatColores()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmCatColores())
            {
                f.ShowDialog();
            }
        }//MostrarArtCatColores
        /// <summary>
        /// Size catalogue, behind the same cloud check.
        /// </summary>
        private void MostrarArtCatTallas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmCatTallas())
            {
                f.ShowDialog();
            }
        }//MostrarArtCatTallas
        /// <summary>
        /// Material catalogue, behind the same cloud check.
        /// </summary>
        private void MostrarArtCatMateriales()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmCatMateriales())
            {
                f.ShowDialog();
            }
        }//MostrarArtCatMateriales

        /// <summary>
        /// Clients sub-menu, using the same close, clear, show and dispatch steps as the other
        /// module menus.
        /// </summary>
        private void SeleccionarClientes()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVclientes())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            switch (_OpcionSeleccionada)
            {
                case "clientes":
                    MostrarClientes();
                    break;
                case "clientesPedidos":
                    MostrarCtePedidos();
                    break;
                case "clientesPedidosBasico":
                    MostrarCtePedidosBasico();
                    break;
                case "creditos":
                    MostrarCreditos();
                    break;
                case "apartados":
                    MostrarApartados();
                    break;
                case "adomicilio":
                    MostrarADomicilios();
                    break;
                case "vehiculos":
                    MostrarCteVehiculos();
                    break;
                case "enviarcorreos":
                    MostrarEnviarCorreos();
                    break;
                case "excel":
                    MostrarExcelClientes();
                    break;
                case "citas":
                    MostrarCitas();
                    break;
                case "veterinaria":
                    MostrarVeterinaria();
                    break;
            }//switch
        }//SeleccionarClientes
        /// <summary>
        /// Client catalogue opens directly.
        /// </summary>
        private void MostrarClientes()
        {
            using (frmClientes f = new frmClientes())
            {
                f.ShowDialog();
            }
        }//MostrarClientes
        /// <summary>
        /// Client orders need a passing cloud check.
        /// </summary>
        private void MostrarCtePedidos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmPedidosDeClientes())
            {
                f.ShowDialog();
            }
        }//MostrarCtePedidos
        /// <summary>
        /// Basic client orders need the same cloud check.
        /// </summary>
        private void MostrarCtePedidosBasico()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmPedidosCteBasico())
            {
                f.ShowDialog();
            }
        }//MostrarCtePedidosBasico
        /// <summary>
        /// Credits follow a three-step flow: a cloud check, a filter dialog, and then the report
        /// screen fed from the shared filter values.
        /// </summary>
        private void MostrarCreditos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            // The filter dialog sets claseTemporalv.Seleccionado and the filter values. The
            // credits screen opens only when the user confirmed a filter there.
            using (var f = new frmPorCobrarFiltros())
            {
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                using (frmPorCobrar f = new frmPorCobrar())
                {
                    // Every filter value is copied from claseTemporalv, so this has to run before
                    // any other screen changes those shared values.
                    f._IdsClientes = claseTemporalv.ListaIdsCliente;
                    f._IdVendedor = claseTemporalv.IdEmpleado;
                    f._Vendedor = claseTemporalv.Empleado;
                    f._FechaReporte = claseTemporalv.FechaReporte;
                    f._FechaInicio = claseTemporalv.FechaInicio;
                    f._FechaFin = claseTemporalv.FechaFin;
                    f._Documentos = claseTemporalv.Documentos;
                    f._FiltroReporte = claseTemporalv.FiltroReporte;
                    f._MonedaReporte = claseTemporalv.MonedaReporte;
                    f._IdM1 = claseTemporalv.IdMoneda1;
                    f._IdM2 = claseTemporalv.IdMoneda2;
                    f._OrdenReporte = claseTemporalv.OrdenReporte;
                    f._ModoReporte = claseTemporalv.ModoReporte;
                    f.ShowDialog();
                }
            }
        }//MostrarCreditos
        /// <summary>
        /// Layaways need the full cloud check and then use the same filter-then-screen handoff as
        /// credits, with property names that have no leading underscore.
        /// </summary>
        private void MostrarApartados()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmApartadosFiltros())
            {
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                using (frmApartados f = new frmApartados())
                {
                    // Same handoff as credits: all values come from the shared claseTemporalv
                    // filled by the filter form.
                    f.IdsClientes = claseTemporalv.ListaIdsCliente;
                    f.IdVendedor = claseTemporalv.IdEmpleado;
                    f.NombreVendedor = claseTemporalv.Empleado;
                    f.FechaReporte = claseTemporalv.FechaReporte;
                    f.FechaInicio = claseTemporalv.FechaInicio;
                    f.FechaFin = claseTemporalv.FechaFin;
                    f.FiltroReporte = claseTemporalv.FiltroReporte;
                    f.MonedaReporte = claseTemporalv.MonedaReporte;
                    f.IdMoneda1 = claseTemporalv.IdMoneda1;
                    f.IdMoneda2 = claseTemporalv.IdMoneda2;
                    f.OrdenReporte = claseTemporalv.OrdenReporte;
                    f.ModoReporte = claseTemporalv.ModoReporte;
                    f.ShowDialog();
                }
            }
        }//MostrarApartados
        /// <summary>
        /// Home deliveries follow the layaway flow step for step, using frmAdomiciliosFiltros and
        /// frmAdomicilios.
        /// </summary>
        private void MostrarADomicilios()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmAdomiciliosFiltros())
            {
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                using (frmAdomicilios f = new frmAdomicilios())
                {
                    f.IdsClientes = claseTemporalv.ListaIdsCliente;
                    f.IdVendedor = claseTemporalv.IdEmpleado;
                    f.NombreVendedor = claseTemporalv.Empleado;
                    f.FechaReporte = claseTemporalv.FechaReporte;
                    f.FechaInicio = claseTemporalv.FechaInicio;
                    f.FechaFin = claseTemporalv.FechaFin;
                    f.FiltroReporte = claseTemporalv.FiltroReporte;
                    f.MonedaReporte = claseTemporalv.MonedaReporte;
                    f.IdMoneda1 = claseTemporalv.IdMoneda1;
                    f.IdMoneda2 = claseTemporalv.IdMoneda2;
                    f.OrdenReporte = claseTemporalv.OrdenReporte;
                    f.ModoReporte = claseTemporalv.ModoReporte;
                    f.ShowDialog();
                }
            }
        }//MostrarADomicilios
        /// <summary>
        /// Client vehicles open directly.
        /// </summary>
        private void MostrarCteVehiculos()
        {
            using (frmClientesVehiculos f = new frmClientesVehiculos())
            {
                f.ShowDialog();
            }
        }//MostrarCteVehiculos()
        private void MostrarEnviarCorreos()
        {
            using (frmEnviarCorreos f = new frmEnviarCorreos())
            {
                // "correolibre" selects free-form sending, tied to the current branch of ClassO.
                f.Enviar = "correolibre";
                f.IdSucursal = ClassO.IdSucursal;
                f.ShowDialog();
            }
        }//MostrarEnviarCorreos
        /// <summary>
        /// Client spreadsheet import opens directly.
        /// </summary>
        private void MostrarExcelClientes()
        {
            using (var f = new frmExcelClientes())
            {
                f.ShowDialog();
            }
        }//MostrarExcelClientes
        /// <summary>
        /// Appointments need a passing cloud check and then reuse an open modeless instance by its
        /// Name.
        /// </summary>
        private void MostrarCitas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frmc = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCitas").SingleOrDefault();
            if (frmc != null)
            {
                frmc.WindowState = FormWindowState.Normal;
                frmc.BringToFront();
            }
            else
            {
                // The appointments screen is modeless and single-instance. _InicializarEmpleados
                // must be set before Show.
                frmCitas f = new frmCitas();
                f._InicializarEmpleados = true;
                f.Show();
            }
        }//MostrarCitas
        /// <summary>
        /// The veterinary screen needs a passing cloud check.
        /// </summary>
        private void MostrarVeterinaria()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmVeterinaria())
            {
                f.ShowDialog();
            }
        }//MostrarVeterinaria
        /// <summary>
        /// Invoicing sub-menu, using the same close, clear, show and dispatch steps as the other
        /// module menus.
        /// </summary>
        private void SeleccionarFacturas()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }

            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVfacturacion())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            switch (_OpcionSeleccionada)
            {
                case "facturas":
                    MostrarFacturas();
                    break;
                case "facturasglobales":
                    MostrarFacturasGlobales();
                    break;
                case "complementosdepago":
                    MostrarComplementosDePago();
                    break;
                case "notasdecredito":
                    MostrarNotasDeCredito();
                    break;
                case "notasdecreditoglobal":
                    MostrarNotasDeCreditoGlobal();
                    break;
                case "facturastraslado":
                    MostrarFacturasTraslado();
                    break;
            }//switch
        }//SeleccionarFacturas
        /// <summary>
        /// Each invoicing screen runs the cloud check, then restores an instance already open under
        /// its Name, or else opens a new one modally.
        /// </summary>
        private void MostrarFacturas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturas").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                using (var f = new frmCfdisFacturas())
                {
                    f.ShowDialog();
                }
            }
        }//MostrarFacturas
        /// <summary>
        /// Global invoices use the same check and find-or-open steps with "frmCfdisFacturasGlobal".
        /// </summary>
        private void MostrarFacturasGlobales()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturasGlobal").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                using (var f = new frmCfdisFacturasGlobal())
                {
                    f.ShowDialog();
                }
            }
        }//MostrarFacturasGlobales
        /// <summary>
        /// Payment complements use the same steps with "frmCfdisFacturasPago".
        /// </summary>
        private void MostrarComplementosDePago()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturasPago").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                using (var f = new frmCfdisFacturasPago())
                {
                    f.ShowDialog();
                }
            }
        }//MostrarComplementosDePago
        /// <summary>
        /// Credit notes use the same steps with "frmCfdisNotaDeCredito".
        /// </summary>
        private void MostrarNotasDeCredito()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisNotaDeCredito").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                using (var f = new frmCfdisNotaDeCredito())
                {
                    f.ShowDialog();
                }
            }
        }//MostrarNotasDeCredito
        /// <summary>
        /// The global credit note option opens the editing form frmEditarCfdiNotaCreditoGlobal
        /// through the same steps.
        /// </summary>
        private void MostrarNotasDeCreditoGlobal()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmEditarCfdiNotaCreditoGlobal").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                using (var f = new frmEditarCfdiNotaCreditoGlobal())
                {
                    f.ShowDialog();
                }
            }
        }//MostrarNotasDeCreditoGlobal
        /// <summary>
        /// Transfer invoices use the same steps with "frmCfdisFacturasTraslado".
        /// </summary>
        private void MostrarFacturasTraslado()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            Form frm = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturasTraslado").SingleOrDefault();
            if (frm != null)
            {
                frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
            else
            {
                using (frmCfdisFacturasTraslado f = new frmCfdisFacturasTraslado())
                {
                    f.ShowDialog();
                }
            }

        }//MostrarFacturasTraslado
        /// <summary>
        /// Suppliers sub-menu, using the same close, clear, show and dispatch steps as the other
        /// module menus.
        /// </summary>
        private void SeleccionarProveedores()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVproveedores())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            switch (_OpcionSeleccionada)
            {
                case "proveedores":
                    MostrarProveedores();
                    break;
                case "almacenes":
                    MostrarAlmacenes();
                    break;
                case "almacenesborrarexistencia":
                    MostrarAlmacenesBorrarExistencia();
                    break;
                case "almacenesrespaldarexistencia":
                    MostrarAlmacenesRespaldarExistencia();
                    break;
                case "compras":
                    MostrarCompras();
                    break;
                case "pedidos":
                    MostrarPedidos();
                    break;
                case "pedidosinternos":
                    MostrarPedidosInternos();
                    break;
                case "pedidospendientes":
                    MostrarPedidosPendientes();
                    break;
                case "traspasosentradas":
                    MostrarTraspasoEntrada();
                    break;
                case "traspasossalidas":
                    MostrarTraspasoSalida();
                    break;
                case "salidarapida":
                    MostrarSalidaRapida();
                    break;
            }//switch
        }//SeleccionarProveedores
        /// <summary>
        /// Supplier catalogue opens directly.
        /// </summary>
        private void MostrarProveedores()
        {
            using (frmProveedores f = new frmProveedores())
            {
                f.ShowDialog();
            }
        }//MostrarProveedores
        /// <summary>
        /// Warehouses open directly.
        /// </summary>
        private void MostrarAlmacenes()
        {
            using (frmAlmacenes f = new frmAlmacenes())
            {
                f.ShowDialog();
            }
        }//MostrarAlmacenes
        private void MostrarAlmacenesBorrarExistencia()
        {
            using (frmAlmacenesExistenciaCero f = new frmAlmacenesExistenciaCero())
            {
                // The "existenciascero" mode is passed in before the dialog opens.
                f._Ventana = "existenciascero";
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Stock history backup opens directly.
        /// </summary>
        private void MostrarAlmacenesRespaldarExistencia()
        {
            using (frmAlmacenesExistenciaHist f = new frmAlmacenesExistenciaHist())
            {
                f.ShowDialog();
            }
        }//MostrarAlmacenesRespaldarExistencia
        /// <summary>
        /// Purchases, supplier orders, internal orders, pending orders, transfers and quick exits
        /// each need the per-screen cloud check.
        /// </summary>
        private void MostrarCompras()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmCompras())
            {
                f.ShowDialog();
            }
        }//MostrarCompras
        /// <summary>
        /// Supplier orders, behind the cloud check.
        /// </summary>
        private void MostrarPedidos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmPedidosAProveedor())
            {
                f.ShowDialog();
            }
        }//MostrarPedidos
        /// <summary>
        /// Internal orders, behind the cloud check.
        /// </summary>
        private void MostrarPedidosInternos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmPedidosInternos())
            {
                f.ShowDialog();
            }
        }//MostrarPedidosInternos
        /// <summary>
        /// Pending orders, behind the cloud check.
        /// </summary>
        private void MostrarPedidosPendientes()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmPedidosPendientes())
            {
                f.ShowDialog();
            }
        }//MostrarPedidosPendientes
        /// <summary>
        /// Incoming transfers, behind the cloud check.
        /// </summary>
        private void MostrarTraspasoEntrada()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmAlmacenesEntradas())
            {
                f.ShowDialog();
            }
        }//MostrarTraspasoEntrada
        /// <summary>
        /// Outgoing transfers, behind the cloud check.
        /// </summary>
        private void MostrarTraspasoSalida()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmAlmacenesSalidas())
            {
                f.ShowDialog();
            }
        }//MostrarTraspasoSalida
        /// <summary>
        /// Quick exits, behind the cloud check.
        /// </summary>
        private void MostrarSalidaRapida()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmAlmacenesSalidasRapida())
            {
                f.ShowDialog();
            }
        }//MostrarSalidaRapida
        /// <summary>
        /// Users sub-menu, using the same close, clear, show and dispatch steps as the other module
        /// menus.
        /// </summary>
        private void SeleccionarUsuarios()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVusuarios())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            switch (_OpcionSeleccionada)
            {
                case "usuarios":
                    MostrarUsuarios();
                    break;
                case "usuariosperfiles":
                    MostrarUsuariosPerfiles();
                    break;
                case "checador":
                    {
                        // The time-clock option calls the same ClassAv method as the toolbar clock
                        // icon.
                        ClassAv.AbrirRelojChecador();
                    }//checador
                    break;
                case "checadoradmin":
                    MostrarChecadorAdmin();
                    break;
                case "areastrabajo":
                    MostrarAreasDeTrabajo();
                    break;
            }//switch
        }//SeleccionarUsuarios
        /// <summary>
        /// User catalogue opens directly.
        /// </summary>
        private void MostrarUsuarios()
        {
            using (var f = new frmUsuarios())
            {
                f.ShowDialog();
            }
        }//MostrarUsuarios
        /// <summary>
        /// User profiles open directly.
        /// </summary>
        private void MostrarUsuariosPerfiles()
        {
            using (var f = new frmUsuariosPerfiles())
            {
                f.ShowDialog();
            }
        }//MostrarUsuariosPerfiles
        /// <summary>
        /// Time-clock administration needs the full cloud check rather than the per-screen one.
        /// </summary>
        private void MostrarChecadorAdmin()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmRelojChecadorAdmin())
            {
                f.ShowDialog();
            }
        }//MostrarChecadorAdmin
        /// <summary>
        /// Work areas need the full cloud check as well.
        /// </summary>
        private void MostrarAreasDeTrabajo()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmAreasDeTrabajo())
            {
                f.ShowDialog();
            }
        }//MostrarAreasDeTrabajo
        /// <summary>
        /// Reports sub-menu, using the same close, clear, show and dispatch steps as the other
        /// module menus.
        /// </summary>
        private void SeleccionarReporte()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVreportes())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            // Report options open modal setup or report forms. Some run the cloud check first and
            // others open directly.
            switch (_OpcionSeleccionada)
            {
                case "articulos":
                    MostrarRepArticulos();
                    break;
                case "ventautilidad":
                    MostrarRepVentaUtilidad();
                    break;
                case "ventacortesdecaja":
                    MostrarRepVentaCortesDeCaja();
                    break;
                case "ventarecibos":
                    MostrarRepVentaRecibos();
                    break;
                case "ventaclientes":
                    MostrarRepVentaClientes();
                    break;
                case "ventaproveedores":
                    MostrarRepVentaProveedores();
                    break;
                case "ventaarticulos":
                    MostrarRepVentaArticulos();
                    break;
                case "repventacompraventatotales":
                    MostrarRepVentaCompraVenta();
                    break;
                case "ventaespTCDS":
                    MostrarRepEspTCDS();
                    break;
                case "ventaformasdepago":
                    MostrarRepVentaFormasDePago();
                    break;
                case "ventafiltroespecial":
                    MostrarRepVentaFiltroEspecial();
                    break;
                case "ventacreditos":
                    MostrarRepVentaCreditos();
                    break;
                case "ventaganancias":
                    MostrarRepVentaGanancias();
                    break;
                case "ventacomisiones":
                    MostrarRepVentaComisiones();
                    break;
                case "facturas":
                    MostrarRepFacturas();
                    break;
                case "articulosvendidos":
                    MostrarRepArticulosVendidos();
                    break;
                case "articuloscomprados":
                    MostrarRepArticulosComprados();
                    break;
                case "articuloscotizados":
                    MostrarRepArticulosCotizados();
                    break;
                case "compras":
                    MostrarRepCompras();
                    break;
                case "pedidosctebasico":
                    MostrarRepPedidosCteBasico();
                    break;
                case "articulosremovidos":
                    MostrarRepArticulosRemovidos();
                    break;
                case "checador":
                    MostrarRepChecador();
                    break;
                case "familiasdepartamentos":
                    MostrarRepFamiliasDepartamentos();
                    break;
                case "proveedores":
                    break;
                case "cotizaciones":
                    break;
                case "concentrarartrecetas":
                    MostrarArtConcentrarRecetas();
                    break;
            }//switch
        }//SeleccionarReporte
        /// <summary>
        /// Article report setup opens directly.
        /// </summary>
        private void MostrarRepArticulos()
        {
            using (frmSetReporteArticulos f = new frmSetReporteArticulos())
            {
                f.ShowDialog();
            }
        }//MostrarRepArticulos
        /// <summary>
        /// Sales and profit report setup needs a passing cloud check.
        /// </summary>
        private void MostrarRepVentaUtilidad()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmSetRepVentas())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaUtilidad
        /// <summary>
        /// Cash cut report setup needs a passing cloud check.
        /// </summary>
        private void MostrarRepVentaCortesDeCaja()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmSetRepCortes())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaCortesDeCaja
        /// <summary>
        /// Receipt report setup opens directly.
        /// </summary>
        private void MostrarRepVentaRecibos()
        {
            using (var f = new frmSetRepTickets())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaRecibos
        /// <summary>
        /// Sales-by-client report setup opens directly.
        /// </summary>
        private void MostrarRepVentaClientes()
        {
            using (var f = new frmSetRepVentaCte())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaClientes
        /// <summary>
        /// Sales-by-supplier report setup opens directly.
        /// </summary>
        private void MostrarRepVentaProveedores()
        {
            using (var f = new frmSetRepVentaProv())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaProveedores
        private void MostrarRepVentaArticulos()
        {

        }//MostrarRepVentaArticulos
        /// <summary>
        /// Purchase-versus-sale totals open directly.
        /// </summary>
        private void MostrarRepVentaCompraVenta()
        {
            using (frmSetRepVentaCompraVenta f = new frmSetRepVentaCompraVenta())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaCompraVenta
        /// <summary>
        /// The credits report uses its own filter form and, unlike MostrarCreditos, reads nothing
        /// from claseTemporalv afterwards.
        /// </summary>
        private void MostrarRepVentaCreditos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmPorCobrarFiltrosReporte())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaCreditos
        /// <summary>
        /// Payment-method sales report needs a passing cloud check.
        /// </summary>
        private void MostrarRepVentaFormasDePago()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmRepVentasFormaPago())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaFormasDePago
        /// <summary>
        /// The special filter option opens the sold-articles filter form after a cloud check.
        /// </summary>
        private void MostrarRepVentaFiltroEspecial()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmArticulosVendidosFiltros())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaFiltroEspecial
        /// <summary>
        /// Earnings report opens directly.
        /// </summary>
        private void MostrarRepVentaGanancias()
        {
            using (frmReporteGanancias f = new frmReporteGanancias())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaGanancias
        /// <summary>
        /// Commission report setup opens directly.
        /// </summary>
        private void MostrarRepVentaComisiones()
        {
            using (var f = new frmSetRepComisiones())
            {
                f.ShowDialog();
            }
        }//MostrarRepVentaComisiones
        /// <summary>
        /// The ventaespTCDS option opens frmSetRepEspTCDS directly.
        /// </summary>
        private void MostrarRepEspTCDS()
        {
            using (var f = new frmSetRepEspTCDS())
            {
                f.ShowDialog();
            }
        }//MostrarRepEspTCDS
        /// <summary>
        /// Invoice report setup needs a passing cloud check.
        /// </summary>
        private void MostrarRepFacturas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmSetReporteCfdiFacturas())
            {
                f.ShowDialog();
            }
        }//MostrarRepFacturas
        /// <summary>
        /// Sold articles open directly, without the cloud check used by the filtered version.
        /// </summary>
        private void MostrarRepArticulosVendidos()
        {
            using (var f = new frmArticulosVendidos())
            {
                f.ShowDialog();
            }
        }//MostrarRepArticulosVendidos
        /// <summary>
        /// Purchased articles open directly.
        /// </summary>
        private void MostrarRepArticulosComprados()
        {
            using (var f = new frmArticulosComprados())
            {
                f.ShowDialog();
            }
        }//MostrarRepArticulosComprados
        /// <summary>
        /// Opens the same form as the warranties option, here without a cloud check.
        /// </summary>
        private void MostrarRepArticulosCotizados()
        {
            using (var f = new frmArticulosCotizados())
            {
                f.ShowDialog();
            }
        }//MostrarRepArticulosCotizados
        /// <summary>
        /// Purchase report setup needs a passing cloud check.
        /// </summary>
        private void MostrarRepCompras()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmSetReporteCompras())
            {
                f.ShowDialog();
            }
        }//MostrarRepCompras
        /// <summary>
        /// Basic client order report needs a passing cloud check.
        /// </summary>
        private void MostrarRepPedidosCteBasico()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            using (var f = new frmSetRepPedidoCteBasico())
            {
                f.ShowDialog();
            }
        }//MostrarRepPedidosCteBasico
        /// <summary>
        /// Removed articles open directly.
        /// </summary>
        private void MostrarRepArticulosRemovidos()
        {
            using (var f = new frmArticulosRemovidos())
            {
                f.ShowDialog();
            }
        }//MostrarRepArticulosRemovidos
        /// <summary>
        /// Time-clock report setup opens directly.
        /// </summary>
        private void MostrarRepChecador()
        {
            using (frmSetRepChecador f = new frmSetRepChecador())
            {
                f.ShowDialog();
            }
        }//MostrarRepChecador
        /// <summary>
        /// Classification report setup opens directly.
        /// </summary>
        private void MostrarRepFamiliasDepartamentos()
        {
            using (frmSetReporteArticulosClasificacion f = new frmSetReporteArticulosClasificacion())
            {
                f.ShowDialog();
            }
        }//MostrarRepFamiliasDepartamentos
        private void MostrarRepProveedores()
        {
        }//MostrarRepProveedores
        private void MostrarRepCotizaciones()
        {
        }//MostrarRepCotizaciones
        /// <summary>
        /// Recipe concentration opens directly.
        /// </summary>
        private void MostrarArtConcentrarRecetas()
        {
            using (frmArticulosConcentrarRecetas f = new frmArticulosConcentrarRecetas())
            {
                f.ShowDialog();
            }
        }//MostrarArtConcentrarRecetas
        /// <summary>
        /// Configuration sub-menu. Some of its options open further nested menus that reuse
        /// _OpcionSeleccionada.
        /// </summary>
        private void SeleccionarConfiguracion()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuVconfiguracion())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            switch (_OpcionSeleccionada)
            {
                case "ambiente":
                    MostrarConAmbiente();
                    break;
                case "certificadocfdi":
                    MostrarConCertificadoCfdi();
                    break;
                case "formasdepago":
                    MostrarConFormasDePago();
                    break;
                case "perifericos":
                    MostrarConPerifericos();
                    break;
                case "formatoderecibos":
                    MostrarConFormatoDeRecibos();
                    break;
                case "reiniciarfoliosrestaurante":
                    MostrarConReiniciarFoliosRestaurante();
                    break;
                case "sucursales":
                    MostrarConSucursales();
                    break;
                case "terminales":
                    MostrarConTerminales();
                    break;
                case "areasdesucursal":
                    MostrarConAreasDeSucursal();
                    break;
                case "cfdispacs":
                    MostrarConCfdisPacs();
                    break;
                case "cfdisfolios":
                    MostrarConCfdisFolios();
                    break;
                case "impuestos":
                    MostrarConImpuestos();
                    break;
                case "monedas":
                    MostrarConMonedas();
                    break;
                case "horarios":
                    MostrarConHorarios();
                    break;
                case "recursos":
                    MostrarConRecursos();
                    break;
                case "recursostipos":
                    MostrarConRecursosTipos();
                    break;
                case "conceptos":
                    MostrarConConceptos();
                    break;
                case "correosasuntos":
                    MostrarConCorreosAsuntos();
                    break;
                case "correosreportarcortes":
                    MostrarConCorreosReportarCortes();
                    break;
                case "cartaporte":
                    break;

            }//switch
        }//SeleccionarConfiguracion
        /// <summary>
        /// Nested ambient menu: _OpcionSeleccionada is cleared again here because it still holds
        /// "ambiente" from the configuration menu. This menu gets no _Ventana, and the sale image
        /// is not closed.
        /// </summary>
        private void MostrarConAmbiente()
        {
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuAmbiente())
            {
                this.AddOwnedForm(frm);
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            switch (_OpcionSeleccionada)
            {
                case "menuambienteespecial":
                    MostrarConAmbienteEspecial();
                    break;
                case "menuambientepantallaproduccion":
                    MostrarConAmbPantallaProduccion();
                    break;
                case "menuambientebotonestouch":
                    MostrarConAmbBotonesTouch();
                    break;
            }//swit
        }//MostrarConAmbiente
        /// <summary>
        /// Certificate setup opens directly.
        /// </summary>
        private void MostrarConCertificadoCfdi()
        {
            using (var f = new frmCertificadosCfdi())
            {
                f.ShowDialog();
            }
        }//MostrarConCertificadoCfdi
        /// <summary>
        /// Payment methods open directly.
        /// </summary>
        private void MostrarConFormasDePago()
        {
            using (var f = new frmFormasDePago())
            {
                f.ShowDialog();
            }
        }//MostrarConFormasDePago
        /// <summary>
        /// The peripherals menu is shown without being added as an owned form, and no choice from
        /// it is dispatched here.
        /// </summary>
        private void MostrarConPerifericos()
        {
            using (var f = new frmMenuPerifericos())
            {
                f.ShowDialog();
            }
        }//MostrarConPerifericos
        /// <summary>
        /// Delegates to SeleccionarFormatos, which shows its own nested menu.
        /// </summary>
        private void MostrarConFormatoDeRecibos()
        {
            SeleccionarFormatos();
        }//MostrarConFormatoDeRecibos
        /// <summary>
        /// Delegates to the folio reset, which asks for confirmation itself.
        /// </summary>
        private void MostrarConReiniciarFoliosRestaurante()
        {
            ResetFoliosRestaurant();
        }//MostrarConReiniciarFoliosRestaurante
        private void MostrarConSucursales()
        {
            using (frmSucursales f = new frmSucursales())
            {
                f.ShowDialog();
            }
            // The title is reloaded because the branch or company name may have been edited in the
            // dialog.
            CargarNombreSucursal();
        }//MostrarConSucursales
        /// <summary>
        /// Terminal setup opens directly.
        /// </summary>
        private void MostrarConTerminales()
        {
            using (frmSucursalesTerminales f = new frmSucursalesTerminales())
            {
                f.ShowDialog();
            }
        }//MostrarConTerminales
        /// <summary>
        /// The PAC screen is opened with Editar set to true.
        /// </summary>
        private void MostrarConCfdisPacs()
        {
            using (var f = new frmCfdisPacs())
            {
                f.Editar = true;
                f.ShowDialog();
            }
        }//MostrarConCfdisPacs
        /// <summary>
        /// Folios per branch open directly.
        /// </summary>
        private void MostrarConCfdisFolios()
        {
            using (var f = new frmCfdisFoliosPorSuc())
            {
                f.ShowDialog();
            }
        }//MostrarConCfdisFolios
        /// <summary>
        /// Taxes open directly.
        /// </summary>
        private void MostrarConImpuestos()
        {
            using (frmImpuestos f = new frmImpuestos())
            {
                f.ShowDialog();
            }
        }//MostrarConImpuestos
        /// <summary>
        /// Currencies open frmMonedasNube directly.
        /// </summary>
        private void MostrarConMonedas()
        {
            using (frmMonedasNube f = new frmMonedasNube())
            {
                f.ShowDialog();
            }
        }//MostrarConMonedas
        /// <summary>
        /// Schedules open directly.
        /// </summary>
        private void MostrarConHorarios()
        {
            using (frmHorarios f = new frmHorarios())
            {
                f.ShowDialog();
            }
        }//MostrarConHorarios
        /// <summary>
        /// Resources open directly.
        /// </summary>
        private void MostrarConRecursos()
        {
            using (frmRecursos f = new frmRecursos())
            {
                f.ShowDialog();
            }
        }//MostrarConRecursos
        /// <summary>
        /// Resource types open directly.
        /// </summary>
        private void MostrarConRecursosTipos()
        {
            using (frmRecursosTipos f = new frmRecursosTipos())
            {
                f.ShowDialog();
            }
        }//MostrarConRecursosTipos
        /// <summary>
        /// The concepts option opens the article classifications screen.
        /// </summary>
        private void MostrarConConceptos()
        {
            using (frmArticulosClasificacionesNube f = new frmArticulosClasificacionesNube())
            {
                f.ShowDialog();
            }
        }//MostrarConConceptos
        /// <summary>
        /// Mail subjects open directly.
        /// </summary>
        private void MostrarConCorreosAsuntos()
        {
            using (frmCorreosAsuntos f = new frmCorreosAsuntos())
            {
                f.ShowDialog();
            }
        }//MostrarConCorreosAsuntos
        /// <summary>
        /// The cut-report mail option opens the cut monitor mail screen.
        /// </summary>
        private void MostrarConCorreosReportarCortes()
        {
            using (frmCorreosMonitorDeCortes f = new frmCorreosMonitorDeCortes())
            {
                f.ShowDialog();
            }
        }//MostrarConCorreosReportarCortes
        /// <summary>
        /// Branch areas open directly.
        /// </summary>
        private void MostrarConAreasDeSucursal()
        {
            using (var f = new frmAreasDeSucursal())
            {
                f.ShowDialog();
            }
        }//MostrarConAreasDeSucursal
        /// <summary>
        /// Reached from the configuration menu, so the sale-image close and the option clear repeat
        /// steps already done there; the clear still matters because the option holds
        /// "formatoderecibos" at this point.
        /// </summary>
        private void SeleccionarFormatos()
        {
            Form frmImagen = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (frmImagen != null)
            {
                frmImagen.Close();
            }
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuFormatoDeRecibos())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmFrame";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            // Four format editors are opened inline, one per option. Any other value opens
            // nothing.
            switch (_OpcionSeleccionada)
            {
                case "recibos":
                    {
                        using (frmFormatoTickets f = new frmFormatoTickets())
                        {
                            f.ShowDialog();
                        }
                        break;
                    }
                case "precuentas":
                    {
                        using (frmFormatoPrecuenta f = new frmFormatoPrecuenta())
                        {
                            f.ShowDialog();
                        }
                        break;
                    }
                case "comandas":
                    {
                        using (frmFormatoComandas f = new frmFormatoComandas())
                        {
                            f.ShowDialog();
                        }
                        break;
                    }
                case "facturacion":
                    {
                        using (frmFormatoFacturacion f = new frmFormatoFacturacion())
                        {
                            f.ShowDialog();
                        }
                        break;
                    }
            }//switch
        }//SeleccionarFormatos
        private void SeleccionarCortesDeCaja()
        {
            // The cut menu must set _Respuesta to true for its choice to run. _OpcionSeleccionada
            // is not cleared here, so the menu is relied on to set it whenever it confirms.
            _Respuesta = false;
            using (FrmMenuCortesDeCaja f = new FrmMenuCortesDeCaja())
            {
                this.AddOwnedForm(f);
                // The cut menu receives this form's Name, not a fixed string.
                f._Ventana = this.Name;
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }
            if (!_Respuesta)
            {
                return;
            }
            // Codes are lowercase. "x", "z" and "p" open cut histories, "cortes" opens the cut
            // list, and "cerrarx" and "cerrarz" run the closing flows.
            switch (_OpcionSeleccionada)
            {
                case "x":
                    CortesX();
                    break;
                case "z":
                    CortesZ();
                    break;
                case "p":
                    CortesP();
                    break;
                case "cortes":
                    CortesDeCaja();
                    break;
                case "cerrarx":
                    CerrarCorteX();
                    break;
                case "cerrarz":
                    CerrarCorteZ();
                    break;
            }//switch
        }//SeleccionarCortesDeCaja
        private void CortesX()
        {
            // Every history view needs the "corteshistorial" permission.
            bool esValido = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (!esValido)
            {
                return;
            }
            // Reached only when the user holds "corteshistorial".
            using (frmCortesX f = new frmCortesX())
            {
                f.ShowDialog();
            }
        }//CortesX
        /// <summary>
        /// Z history, gated by the same permission as the X history.
        /// </summary>
        private void CortesZ()
        {
            bool esValido = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (!esValido)
            {
                return;
            }
            using (frmCortesZ f = new frmCortesZ())
            {
                f.ShowDialog();
            }
        }//CortesZ
        /// <summary>
        /// The p history reuses the detailed Z/X form, with _TipoCorte set to "p".
        /// </summary>
        private void CortesP()
        {
            bool esValido = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (!esValido)
            {
                return;
            }
            using (var f = new frmCortesDetalladoZX())
            {
                f._TipoCorte = "p";
                f.ShowDialog();
            }
        }//CortesP
        /// <summary>
        /// The full cut list needs the same history permission.
        /// </summary>
        private void CortesDeCaja()
        {
            bool esValido = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (!esValido)
            {
                return;
            }
            using (frmCortes f = new frmCortes())
            {
                f.ShowDialog();
            }
        }//CortesDeCaja
        private void CerrarCorteZ()
        {
            // When the user lacks the close permission, the extra argument false is passed to the
            // check. A password prompt for "corteszprocesar" is then offered, so another user
            // holding that permission can authorise the close.
            bool esValido = ClassAv.Permisos(ClassO.Permisos, "corteszprocesar", false);
            if (!esValido)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "corteszprocesar";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                // Cleared so that only a successful password for "corteszprocesar" lets the close
                // go on.
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                if (!_Respuesta)
                {
                    return;
                }
            }
            // The confirmation comes after authorisation, so a supervisor's password alone does
            // not close the cut.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.question, "CORTES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta)
            {
                return;
            }
            // The loader dialog does the close and the first print. The program then decides
            // whether to close or exit, according to the setting for the cut type.
            using (var f = new frmLoaderCerrarCorte())
            {
                f._TipoCorte = "z";
                f._PrimeraImpresion = true;
                f._Mensaje = "CERRANDO CORTE Z";
                f.ShowDialog();
            }
            // Runs only after the loader dialog has closed. It reads the Z settings from ClassO as
            // they stand at this point.
            CerrarCorteBase("z");
        }//CerrarCorteZ
        private void CerrarCorteX()
        {
            // Same flow as the Z close, with the X permission, messages and settings.
            bool esValido = ClassAv.Permisos(ClassO.Permisos, "cortesxprocesar", false);
            if (!esValido)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "cortesxprocesar";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                // Cleared so that only a successful password for "cortesxprocesar" lets the close
                // go on.
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                if (!_Respuesta)
                {
                    return;
                }
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.question, "CORTES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta)
            {
                return;
            }
            // Same loader as the Z close, with type "x" and its own message.
            using (var f = new frmLoaderCerrarCorte())
            {
                f._TipoCorte = "x";
                f._PrimeraImpresion = true;
                f._Mensaje = "CERRANDO CORTE X";
                f.ShowDialog();
            }
            // Reads the X settings of ClassO to decide whether to end processes or close.
            CerrarCorteBase("x");
        }//CerrarCorteX
        /// <summary>
        /// "z" and "x" read their own settings; any other type does nothing. All program processes
        /// are ended before this window closes, so when both are set the Close may never run.
        /// </summary>
        private void CerrarCorteBase(string tipo)
        {
            bool cerrar = false;
            bool cerrames = false;
            switch (tipo)
            {
                case "z":
                    cerrar = ClassO.CerrarVentanaZ;
                    cerrames = ClassO.CerrarVersatilZ;
                    break;
                case "x":
                    cerrar = ClassO.CerrarVentanaX;
                    cerrames = ClassO.CerrarVersatilX;
                    break;
            }//switches!
            // With CerrarVentanaZ true and CerrarVersatilZ false, only this window closes. With
            // both false, the menu stays open after the cut.
            if (cerrames)
            {
                ClassAb.KillVersatilAll();
            }
            if (cerrar)
            {
                // Close goes through FormClosing, so the closing sound plays and the 1900 ms wait
                // runs.
                Close();
            }
        }//CerrarCorteBase

        /// <summary>
        /// Production screen settings open directly.
        /// </summary>
        private void MostrarConAmbPantallaProduccion()
        {
            using (var f = new frmAmbPantallaProduccion())
            {
                f.ShowDialog();
            }
        }//MostrarConAmbPantallaProduccion
        /// <summary>
        /// Touch button settings open directly.
        /// </summary>
        private void MostrarConAmbBotonesTouch()
        {
            using (var f = new frmAmbBotonesTouch())
            {
                f.ShowDialog();
            }
        }//MostrarConAmbBotonesTouch
        /// <summary>
        /// Nested under the ambient menu. It clears the option again because it still holds
        /// "menuambienteespecial".
        /// </summary>
        private void MostrarConAmbienteEspecial()
        {
            _OpcionSeleccionada = String.Empty;
            using (var frm = new frmMenuAmbEspecial())
            {
                this.AddOwnedForm(frm);
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            switch (_OpcionSeleccionada)
            {
                case "tortilleriaprivalia":
                    MostrarConAmbTortilleriaPrivaLia();
                    break;
                case "artfactores":
                    MostrarConAmbArticulosFactores();
                    break;
            }
        }//MostrarConAmbienteEspecial
        /// <summary>
        /// The tortilleriaprivalia option opens frmAmbienteEspecial.
        /// </summary>
        private void MostrarConAmbTortilleriaPrivaLia()
        {
            using (var f = new frmAmbienteEspecial())
            {
                f.ShowDialog();
            }
        }//MostrarConAmbTortilleriaPrivaLia
        /// <summary>
        /// Article factors open directly.
        /// </summary>
        private void MostrarConAmbArticulosFactores()
        {
            using (var f = new frmArticulosFactores())
            {
                f.ShowDialog();
            }
        }//MostrarConAmbArticulosFactores
        /// <summary>
        /// Reached only through the NorriDor button, which Inicializar shows only when its block
        /// reads true.
        /// </summary>
        private void MostrarNorriDor()
        {
            using (frmNorriDor f = new frmNorriDor())
            {
                f.ShowDialog();
            }
        }//MostrarNorriDor
        /// <summary>
        /// Reached only through its button, which is shown under the same rule with
        /// "protecciondeautomoviles".
        /// </summary>
        private void MostrarProteccionDeAutomoviles()
        {
            using (frmProteccionDeAutomoviles f = new frmProteccionDeAutomoviles())
            {
                f.ShowDialog();
            }
        }//MostrarProteccionDeAutomoviles
        private void BuscarActualizaciones()
        {

        }//BuscarActualizaciones
        private void ResetFoliosRestaurant()
        {
            // The reset happens only after the server connection is valid and the user confirms.
            bool valido = ValidarResetFoliosRestaurant();
            if (valido)
            {
                // The two reset scripts are sent together as one string.
                string cadena = ClassRestC.ResetSiguienteCuentastr();
                // The next-account reset comes first and the command folio reset follows, in one
                // string.
                cadena = cadena + ClassRestC.ResetComandaFolioStr();
                // The procedure name carries the branch and terminal. For example, branch 2 and
                // terminal 5 give "restfolioss2t5".
                string nombresp = "restfolioss" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                // The success message appears only when the stored-procedure call reports success.
                valido = ClassC.LlamarSp(nombresp, cadena, "server");
            }
            // valido is false here when validation failed or when the call reported failure. In
            // both cases no message is shown.
            if (valido)
            {
                ClassAv.Alerta(TipoAlerta.info, "COMANDAS", "FOLIOS REINICIADOS");
            }//si
        }//ResetFoliosRestaurant
        /// <summary>
        /// Combines the server connection check with a yes/no question, and returns true only when
        /// both pass.
        /// </summary>
        private bool ValidarResetFoliosRestaurant()
        {
            // The connection is checked first, so the question is never asked when the server
            // cannot be reached.
            bool esValido = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (esValido)
            {
                // Cleared so that only a yes answer written back by the dialog allows the reset.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.question, "COMANDAS", "DESEA CONTINUAR ?", this);
                // The dialog's answer becomes the result, so a dialog closed without a yes returns
                // false.
                esValido = _Respuesta;
            }
            return esValido;
        }//ValidarResetFoliosRestaurant
    }//clase
}//nampespace
