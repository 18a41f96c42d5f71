/*
 * Starts the desktop application. Before anything else it fills in missing settings in an XML file
 * beside the executable. It then takes a named mutex so that only one copy per instance number
 * runs, and opens the main form. Unhandled exceptions, from the UI thread or from elsewhere in the
 * domain, go to two handlers that show the error, mail a report and call KillExesAll. The report
 * is built from branch and terminal data plus a ticket header produced by Encabezado.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml;
using ZalviVan;

namespace Versatil
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs before the mutex check, so even a second copy that exits at once may add
            // missing settings to the XML file.
            UpdateDatabaseManagement();
            claseAssortedBase VarAssorted = new claseAssortedBase();
            int Instancia = VarAssorted.LeerInstancia();
            // Instance 1 (or anything lower) uses the base name; instance 3 gives "ObsalinPOS3".
            // Each instance therefore allows one copy of its own.
            string Instancia_Name = Instancia > 1 ? "ObsalinPOS" + Instancia.ToString() : "ObsalinPOS";

            bool buModuleOpen;
            // With initiallyOwned true this process owns the mutex if it creates it. buModuleOpen
            // comes back false when a mutex with this name already exists, so this copy returns
            // without showing anything.
            System.Threading.Mutex m_SingleInstance = new System.Threading.Mutex(true, Instancia_Name, out buModuleOpen);
            if (!buModuleOpen)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CatchException sends UI-thread exceptions to the ThreadException handler instead of
            // ending the process. Exceptions on other threads still reach the AppDomain handler.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(MyApplication_UnhandledException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyCurrentDomain_UnhandledException);
            Application.Run(new frmFrameRadix());
            // Keeps the mutex reachable until the main form closes. Otherwise the garbage
            // collector could collect it during Application.Run, freeing the name and letting a
            // second copy start.
            GC.KeepAlive(m_SingleInstance);
        }

        /// <summary>
        /// Adds a default value for each of five elements missing under /Root, then saves the file.
        /// An absent node makes SelectSingleNode return null, so reading InnerText throws and the
        /// catch sets that element's flag. If the file does not exist, no flag is set and nothing
        /// is written. Existing values are never changed.
        /// </summary>
        private static void UpdateDatabaseManagement()
        {
            bool nubeorigo_nombremotor = false;
            bool localorigo_nombremotor = false;
            bool nube_test = false;
            bool z_z = false;
            bool localorigo_exenumero = false;

            XmlDocument yDOM = new XmlDocument();
            string xmlFile = Application.StartupPath + "\\DataBase Management.xml";
            bool FileExists = System.IO.File.Exists(xmlFile);

            if (FileExists)
            {
                // Load sits outside the try blocks, so a malformed file throws from here rather
                // than counting as missing elements.
                yDOM.Load(xmlFile);
                try
                {
                    XmlNode ndNubeJalmeniaMotorBD = yDOM.SelectSingleNode("/Root/nubeorigo_nombremotor");
                    string valueNubeJalmeniaMotorBD = ndNubeJalmeniaMotorBD.InnerText.Trim();
                }
                catch (Exception)
                {
                    nubeorigo_nombremotor = true;
                }
                try
                {
                    XmlNode ndLocalJalmeniaMotorBD = yDOM.SelectSingleNode("/Root/localorigo_nombremotor");
                    string valueLocalJalmeniaMotorBD = ndLocalJalmeniaMotorBD.InnerText.Trim();
                }
                catch (Exception)
                {
                    localorigo_nombremotor = true;
                }
                try
                {
                    XmlNode ndNubeTest = yDOM.SelectSingleNode("/Root/nube_test");
                    string valueNubeTest = ndNubeTest.InnerText.Trim();
                }
                catch (Exception)
                {
                    nube_test = true;
                }
                try
                {
                    XmlNode z_ndRoot = yDOM.SelectSingleNode("/Root/z_z");
                    string z_valueRoot = z_ndRoot.InnerText.Trim();
                }
                catch (Exception)
                {
                    z_z = true;
                }
                try
                {
                    XmlNode ndLocalExeNumero = yDOM.SelectSingleNode("/Root/localorigo_exenumero");
                    string valueLocalExeNumero = ndLocalExeNumero.InnerText.Trim();
                }
                catch (Exception)
                {
                    localorigo_exenumero = true;
                }
            }

            bool faltan = nubeorigo_nombremotor || localorigo_nombremotor || nube_test || z_z || localorigo_exenumero;
            if (faltan)
            {
                // New elements go after the existing children of the document element, in the
                // order of the checks below. For example, a file holding only nube_test gains the
                // other four elements.
                XmlNode Root = yDOM.DocumentElement;
                if (nubeorigo_nombremotor)
                {
                    XmlElement Element_nubeorigo_nombremotor;
                    Element_nubeorigo_nombremotor = yDOM.CreateElement("nubeorigo_nombremotor");
                    Element_nubeorigo_nombremotor.InnerText = "VEX";
                    Root.AppendChild(Element_nubeorigo_nombremotor);
                }
                if (localorigo_nombremotor)
                {
                    XmlElement Element_localorigo_nombremotor;
                    Element_localorigo_nombremotor = yDOM.CreateElement("localorigo_nombremotor");
                    Element_localorigo_nombremotor.InnerText = "VEX";
                    Root.AppendChild(Element_localorigo_nombremotor);
                }
                if (nube_test)
                {
                    XmlElement Element_nube_test;
                    Element_nube_test = yDOM.CreateElement("nube_test");
                    Element_nube_test.InnerText = "0";
                    Root.AppendChild(Element_nube_test);
                }
                if (z_z)
                {
                    XmlElement z_z_e;
                    z_z_e = yDOM.CreateElement("z_z");
                    z_z_e.InnerText = "0";
                    Root.AppendChild(z_z_e);
                }
                if (localorigo_exenumero)
                {
                    XmlElement localorigo_exenumero_e;
                    localorigo_exenumero_e = yDOM.CreateElement("localorigo_exenumero");
                    localorigo_exenumero_e.InnerText = "1";
                    Root.AppendChild(localorigo_exenumero_e);
                }
                // Only reached when at least one element was added, so a complete file is never
                // rewritten.
                yDOM.Save(xmlFile);
            }
        }

        /// <summary>
        /// Handles UI-thread exceptions. It shows the full exception text, mails the same text, and
        /// then calls KillExesAll; the domain handler below does the same steps.
        /// </summary>
        static void MyApplication_UnhandledException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            MessageBox.Show(ex.ToString(), "OBSALIN ISSUE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            EnviarCorreo(ex.ToString());
            claseAssortedBase VarAssorted = new claseAssortedBase();
            VarAssorted.KillExesAll();
        }

        static void MyCurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            MessageBox.Show(ex.ToString(), "OBSALIN ISSUE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            EnviarCorreo(ex.ToString());
            claseAssortedBase VarAssorted = new claseAssortedBase();
            VarAssorted.KillExesAll();
        }

        /// <summary>
        /// Builds a plain-text report and hands the message and SMTP client to a modal loader form.
        /// The report is a header followed by the exception text. The header holds the ticket
        /// header lines, the commercial and internal branch names, the terminal number and letter,
        /// and the version.
        /// </summary>
        private static void EnviarCorreo(string msg)
        {
            // Branch and terminal ids come from claseMireDor. They select the ticket header, the
            // branch names and the terminal number used in the report.
            claseMireDor aO = new claseMireDor(1, "radixo");
            claseSucursalesaLocal dsuc = new claseSucursalesaLocal(aO.IdSucursal);
            claseSucursalesTerminalesLocal dsucter = new claseSucursalesTerminalesLocal(aO.IdTerminal);

            var encabezado = new System.Text.StringBuilder();
            encabezado.AppendLine(Encabezado(aO.IdSucursal)).AppendLine();
            encabezado.AppendLine(dsuc.NombreComercial);
            encabezado.AppendLine(dsuc.NombreInterno);
            encabezado.AppendFormat("TERMINAL: {0}{1}", dsucter.Numero, dsucter.Letra).AppendLine();
            encabezado.AppendFormat("VERSION: {0}", claseTemporalv.VersionVersatil).AppendLine().AppendLine();

            var subject = new System.Text.StringBuilder();
            // Format "g" gives the current culture's short date and short time.
            subject.Append(DateTime.Now.ToString("g"));
            subject.Append(" EXCEPTION ");
            subject.Append(dsuc.NombreComercial);

            var body = new System.Text.StringBuilder();
            // TrimEnd drops the blank lines left after the version line, so exactly one empty line
            // separates the header from the exception text.
            body.Append(encabezado.ToString().TrimEnd()).AppendLine().AppendLine();
            body.Append(msg);

            MailMessage correo = new MailMessage();
            correo.From = new MailAddress("licencias@ventas.example", "Versátil Issue");
            correo.To.Add("soporte@ventas.example");
            correo.To.Add("desarrollo@ventas.example");
            correo.Subject = subject.ToString();
            correo.Body = body.ToString();
            correo.IsBodyHtml = false;
            correo.Priority = MailPriority.High;
            correo.SubjectEncoding = System.Text.Encoding.UTF8;
            correo.BodyEncoding = System.Text.Encoding.UTF8;

            System.Net.Mail.SmtpClient stmp = new System.Net.Mail.SmtpClient();
            stmp.Host = "mail.ventas.example";
            stmp.Port = 587;
            stmp.Credentials = new System.Net.NetworkCredential("licencias@ventas.example", "<SMTP_PASSWORD>");
            stmp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            // Port 587 with EnableSsl upgrades the connection with STARTTLS before the credentials
            // are sent.
            stmp.EnableSsl = true;

            using (frmLoaderEnviarCorreo frmLE = new frmLoaderEnviarCorreo())
            {
                frmLE.Correo = correo;
                frmLE.SMTP = stmp;
                frmLE.Mensaje = "CORREOS...";
                frmLE.ShowDialog();
            }

            // Disposed only after ShowDialog returns, since the loader form holds both objects
            // while it is open.
            correo.Dispose();
            stmp.Dispose();
        }

        /// <summary>
        /// Returns the branch's "encabezado" ticket lines joined with newlines, or an empty string
        /// when the format table has no rows.
        /// </summary>
        private static string Encabezado(int idsucursal)
        {
            string texto = string.Empty;
            claseAssortedBase base_ = new claseAssortedBase();
            claseTicketsaLocal base_ticket = new claseTicketsaLocal();
            DataTable tabla = base_ticket.LeerFormatoTicket(idsucursal, "encabezado");
            bool datos = base_.DatatableWhithRows(tabla);

            if (!datos)
                return string.Empty;

            int n = tabla.Rows.Count;
            int i = 1;
            foreach (DataRow renglon in tabla.Rows)
            {
                // Every row except the last is used, and an empty for_texto becomes a blank line.
                // For example, rows "A", "" and "B" give n = 3: i = 1 adds "A" and a newline, i =
                // 2 adds a newline, and i = 3 is skipped, so only "A" and one blank line are
                // returned.
                if (i < n)
                {
                    string text = renglon["for_texto"].ToString();
                    texto += text == string.Empty ? Environment.NewLine : text + Environment.NewLine;
                }
                i++;
            }
            return texto;
        }
    }
}
