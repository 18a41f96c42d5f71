/*
 * Shows product, distributor and license details, and lets the user load, activate or back up a
 * license key. When the form is first shown, Inicializar puts the version in the title and fills
 * the distributor labels. Opening the second tab, activating or loading a key calls
 * MostrarLicenciaInfo. It reads the stored key, splits it with GetInfoKey, and shows either the
 * full-license text or the trial text. BuscarLlave checks a key file with ValidarKey, stores it,
 * and then refreshes with reiniciar set to true. RespaldarLlaveWeb writes the stored key to a file
 * in a folder the user picks.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Text;
using System.Xml;
using System.IO;

using ZalviVan;

namespace Versatil {
    public partial class frmAcercaDe : Form {
        claseAssortedBase ClassAb;
        /// <summary>
        /// Images cached once and swapped into pbLlave to mark the license state: success for full,
        /// alerta while unresolved, citas for trial.
        /// </summary>
        private Image _imgsuccess;
        private Image _imgalerta;
        private Image _imgcitas;
        private claseAssorted ClassA;
        private claseAssortedv ClassAv;
        /// <summary>
        /// CargarDistribuidor replaces this instance with one built with the argument 1. After the
        /// form has been shown, later license calls go through that replacement.
        /// </summary>
        private claseVersatile ClassV;

        /// <summary>
        /// The fields are set before InitializeComponent, so any handler it wires finds the helpers
        /// and images ready.
        /// </summary>
        public frmAcercaDe() {
            this._imgsuccess = Properties.Resources.success;
            this._imgalerta = Properties.Resources.alerta;
            this._imgcitas = Properties.Resources.citas50;
            this.ClassA = new claseAssorted();
            this.ClassAb = new claseAssortedBase();
            this.ClassAv = new claseAssortedv();
            this.ClassV = new claseVersatile();

            InitializeComponent();
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches this handler and closes the form even
        /// when a child control has focus.
        /// </summary>
        private void frmAcercaDe_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    //
                    // cerrando form
                    //
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Runs on Shown rather than in the constructor, so the title and labels are filled once
        /// the window first appears.
        /// </summary>
        private void frmAcercaDe_Shown(object sender, EventArgs e) {
            this.Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void panMaster_Click(object sender, EventArgs e) {
            this.ClassAb.MostrarSitioWeb("www.sitio-producto.example");
        }

        private void btnBuscarLicencia_Click(object sender, EventArgs e) {
            this.BuscarLlave();
        }

        private void btnRespaldarLicencia_Click(object sender, EventArgs e) {
            this.RespaldarLlaveWeb();
        }

        private void btnActivarLicencia_Click(object sender, EventArgs e) {
            this.SolicitarLlave();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            // This handler also fires when code sets SelectedIndex, for example from
            // SolicitarLlave or BuscarLlave while a button has focus. The guard skips those cases,
            // and the callers then load the license themselves.
            if (this.ActiveControl != this.tabControl1) {
                return;
            }

            switch (this.tabControl1.SelectedIndex) {
                // Index 1 is tpLlave, the second page added to tabControl1; the distributor page
                // needs no refresh.
                case 1:
                    //
                    // leer licencia en uso
                    //
                    this.MostrarLicenciaInfo(false);
                    break;
            }
        }

        private void lblWWW_Click(object sender, EventArgs e) {
            this.ClassAb.MostrarSitioWeb("www.sitio-producto.example");
        }

        #region METODOS

        private void Inicializar() {
            // The version is appended to the fixed text so the window caption and the header label
            // match.
            string titulolbl = "ACERCA DE VERSATIL " + claseTemporalv.VersionVersatil;

            this.Text = titulolbl;
            this.lblAcercaDe.Text = titulolbl;

            this.CargarDistribuidor();
        }

        /// <summary>
        /// First resets the key page to the unresolved state: orange back color and the alert
        /// image. If neither branch below fills it in, it stays that way; for example, a key whose
        /// masterkey is neither a full "0" nor "1" leaves txtAutorizacion empty.
        /// </summary>
        private void MostrarLicenciaInfo(bool reiniciar) {
            this.txtAutorizacion.Clear();
            this.txtLlave.Text = Environment.NewLine;
            this.pbLlave.BackColor = Color.FromArgb(246, 137, 0);
            this.pbLlave.Image = this._imgalerta;

            this.Cursor = Cursors.WaitCursor;

            // The returned name is shown on the "Equipo" line of whichever branch runs.
            string nombrepc = this.ClassA.Identifier("Win32_Processor", "SystemName");
            bool localhost = this.ClassV.VersatileLicencia();

            // The activation button is offered only when VersatileLicencia returns false.
            this.panActivar.Visible = !localhost;

            string licencia = this.ClassV.LeerLocalhostKey();
            string masterkey = string.Empty;
            string guid = string.Empty;
            string fechaorigostr = string.Empty;
            string hashval = string.Empty;

            // GetInfoKey fills all four strings through ref. Only hashval is shown directly; the
            // others choose and feed the branch below.
            this.ClassAb.GetInfoKey(licencia, ref masterkey, ref guid, ref fechaorigostr, ref hashval);

            this.txtLlave.Text = hashval;

            this.Cursor = Cursors.Default;

            // The full branch needs both conditions. For example, localhost true with masterkey
            // "1" takes the trial branch, while localhost false with masterkey "0" also goes to
            // the trial branch, which then returns at once.
            if (localhost && masterkey == "0") {
                //
                // licencia FULL
                //
                this.ValidarLlaveFull(nombrepc, guid, reiniciar);
            } else {
                //
                // licencia PRUEBAS
                //
                this.ValidarLlavePrueba(masterkey, fechaorigostr, guid, nombrepc);
            }

            // Reloads the distributor labels after the license has been read and shown.
            this.CargarDistribuidor();
        }

        /// <summary>
        /// Switches pbLlave to the green success look and writes three aligned lines: machine,
        /// serial and "Completa".
        /// </summary>
        private void ValidarLlaveFull(string nombrepc, string guidd, bool reiniciar) {
            this.pbLlave.BackColor = Color.FromArgb(20, 172, 95);
            this.pbLlave.Image = this._imgsuccess;

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Equipo   | {0}", nombrepc).AppendLine();
            sb.AppendFormat("Serie    | {0}", guidd).AppendLine();
            sb.AppendLine("Licencia | Completa");

            this.txtAutorizacion.Text = sb.ToString();

            // reiniciar is true only when BuscarLlave has just stored a new key; SolicitarLlave
            // and tab changes pass false, so KillExesAll is not called for them.
            if (reiniciar) {
                this.ClassAb.KillExesAll();
            }
        }

        private void ValidarLlavePrueba(string testing, string fechaorigostr, string guidd, string nombrepc) {
            // testing receives masterkey from MostrarLicenciaInfo; only "1" goes on to the trial
            // lookup.
            if (testing != "1") {
                return;
            }

            this.pbLlave.BackColor = Color.WhiteSmoke;
            this.pbLlave.Image = this._imgcitas;

            DataTable dt = this.ClassV.LeerGuidEnLicenciasDePrueba(fechaorigostr, guidd);

            // An empty or missing table shows the error alert and leaves txtAutorizacion empty, as
            // cleared by MostrarLicenciaInfo.
            if (!this.ClassAb.DatatableWhithRows(dt)) {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("NO SE PUEDE LEER LA LICENCIA");
                sb.AppendLine("VALIDAR CONEXION A INTERNET");

                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL LICENCIA", sb.ToString());
            } else {
                // Only the first row is read. Converting the columns throws if a value cannot be
                // turned into a DateTime.
                DateTime lic_fechahoy = Convert.ToDateTime(dt.Rows[0]["lic_fechahoy"]);
                DateTime lic_fechaorigo = Convert.ToDateTime(dt.Rows[0]["lic_fechaorigo"]);
                DateTime lic_fechafin = Convert.ToDateTime(dt.Rows[0]["lic_fechafin"]);
                // Comparing only the Date parts ignores the time of day. An end date three days
                // after today gives 3, the end date itself gives 0, and once the end date has
                // passed the value is negative.
                int diasrest = (lic_fechafin.Date - lic_fechahoy.Date).Days;

                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Equipo         | {0}", nombrepc).AppendLine();
                sb.AppendFormat("Serie          | {0}", guidd).AppendLine();
                // The "30 Días" text is fixed and not derived from the dates below.
                sb.AppendLine("Modo Prueba    | 30 Días");
                sb.AppendFormat("Inicio         | {0}", lic_fechaorigo.ToLongDateString()).AppendLine();
                sb.AppendFormat("Fin            | {0}", lic_fechafin.ToLongDateString()).AppendLine();
                sb.AppendFormat("Días Restantes | {0}", diasrest).AppendLine();

                this.txtAutorizacion.Text = sb.ToString();
            }
        }

        private void CargarDistribuidor() {
            // A new instance is built with 1 on every call, and the three labels take its
            // Distribuidor, Telefono and Correo values.
            this.ClassV = new claseVersatile(1);

            this.lblDistribuidor.Text = this.ClassV.Distribuidor;
            this.lblDistribuidorTelefono.Text = this.ClassV.Telefono;
            this.lblDistribuidorCorreo.Text = this.ClassV.Correo;
        }

        private void SolicitarLlave() {
            // The dialog is modal, and its result is not checked. Whether the user activates or
            // cancels, the key tab is selected and the license is reloaded without reiniciar.
            using (frmSolicitarLlaveCobro frm = new frmSolicitarLlaveCobro()) {
                frm.ShowDialog();
            }

            this.tabControl1.SelectedIndex = 1;
            this.MostrarLicenciaInfo(false);
        }

        private void BuscarLlave() {
            string HashKey = string.Empty;

            OpenFileDialog dlgopen = new OpenFileDialog();
            dlgopen.Title = "SELECCIONAR LLAVE VERSATIL";
            dlgopen.DefaultExt = "*.txt";
            dlgopen.FileName = "*.txt";
            dlgopen.Filter = "TXT(*.txt)|*.txt";
            DialogResult resultopen = dlgopen.ShowDialog();

            // Cancelling returns before the tab switch, so the current page stays in front.
            if (resultopen != DialogResult.OK) {
                return;
            }

            // The key tab is selected before validation, so it is in front even when the file is
            // rejected.
            this.tabControl1.SelectedIndex = 1;

            HashKey = File.ReadAllText(dlgopen.FileName);

            if (!this.ValidarKey(HashKey)) {
                return;
            }

            // The key is stored only after ValidarKey accepts it. If storing fails, the method
            // returns without a refresh or a message here.
            if (!this.ClassV.UpdateLicenciaLocalhost(1, HashKey)) {
                return;
            }

            this.MostrarLicenciaInfo(true);
        }

        private void RespaldarLlaveWeb() {
            FolderBrowserDialog filedirectorio = new FolderBrowserDialog();
            filedirectorio.Description = "SELECCIONAR CARPETA";
            filedirectorio.RootFolder = Environment.SpecialFolder.Desktop;
            // RootFolder set to Desktop limits browsing to folders under the desktop tree.
            bool diralmacen = filedirectorio.ShowDialog() == DialogResult.OK;

            if (!diralmacen) {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            string licencia = this.ClassV.LeerLocalhostKey();
            string nombrepc = this.ClassA.Identifier("Win32_Processor", "SystemName");
            // The file name uses the machine name. For example, folder D:\Copias with name PC01
            // gives D:\Copias\key_PC01.txt.
            string rutakey = filedirectorio.SelectedPath + @"\key_" + nombrepc + ".txt";

            try {
                // File.Delete does not throw when the file is missing. Deleting first means
                // AppendAllText writes a fresh file instead of adding to an older backup.
                File.Delete(rutakey);
                File.AppendAllText(rutakey, licencia);

                // The cursor is restored in both branches before the alert, because the alert
                // waits for the user.
                this.Cursor = Cursors.Default;

                this.ClassAv.Alerta(TipoAlerta.Informacion, "VERSATIL", "LLAVE RESPALDADA");
            } catch (Exception) {
                this.Cursor = Cursors.Default;

                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "LLAVE NO RESPALDADA");
            }
        }

        /// <summary>
        /// Runs a chain of steps in which the first failure sets esok to false and skips every
        /// later step. Only a null or empty key changes the message to "LLAVE NO ENCONTRADA"; every
        /// other failure reports "FORMATO INVALIDO".
        /// </summary>
        private bool ValidarKey(string HashKey) {
            const string titulo = "VERSATIL LLAVE";
            string errmsj = "FORMATO INVALIDO";
            bool esok = true;
            string serial = string.Empty;
            string keyprueba = string.Empty;
            string masterkey = string.Empty;
            string guid = string.Empty;
            string iddistribuidor = string.Empty;
            string distribuidor = string.Empty;
            string fono = string.Empty;
            string email = string.Empty;
            string testing = string.Empty;
            string xmlkey = string.Empty;

            XmlNode xnode = null;
            XmlDocument xmlDocument = new XmlDocument();
            // With no XmlResolver, LoadXml does not resolve external entities or DTDs referenced
            // by the decrypted text.
            xmlDocument.XmlResolver = null;

            if (HashKey == null || HashKey.Length == 0) {
                errmsj = "LLAVE NO ENCONTRADA";
                esok = false;
            }

            if (esok) {
                try {
                    // The key is decrypted twice: the output of the first DecryptRijndael call is
                    // the input of the second, and the result must be XML.
                    string desenc1 = this.ClassAb.DecryptRijndael(HashKey);
                    xmlkey = this.ClassAb.DecryptRijndael(desenc1);
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xmlDocument.LoadXml(xmlkey);
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    // Each lookup must find its node under the root SSPC. A missing node makes
                    // SelectSingleNode return null, reading InnerText then throws, and the catch
                    // turns that into failure.
                    xnode = xmlDocument.SelectSingleNode("/SSPC/s");
                    serial = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/ss");
                    keyprueba = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/p");
                    masterkey = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/c");
                    guid = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/iddistribuidor");
                    iddistribuidor = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/distribuidor");
                    distribuidor = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/telefono");
                    fono = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/correo");
                    email = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            if (esok) {
                try {
                    xnode = xmlDocument.SelectSingleNode("/SSPC/testing");
                    testing = xnode.InnerText;
                } catch (Exception) {
                    esok = false;
                }
            }

            // All failures share this one alert, shown once, after the chain has stopped.
            if (!esok) {
                this.ClassAv.Alerta(TipoAlerta.Error, titulo, errmsj);
            }

            return esok;
        }

        #endregion
    }
}
