/*
 * Builds and sends one e-mail for a document chosen by the caller, then closes once the send
 * succeeds. When the form is shown, Inicializar loads the branch, fills the subject and message
 * for the document kind, lists the given client's addresses already marked, and attaches the
 * caller's files. The user can then search more clients, toggle marks, type extra addresses and
 * add or remove attachments. EnviarCorreo needs ClassSucLoc, which Inicializar sets, and the
 * attachment list and its visible list box must stay index-aligned. EnviarCorreo picks the
 * account, gathers and checks recipients, and hands the built message and client to
 * frmLoaderEnviarCorreo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Envio de correos: el llamador dice que se manda (Enviar) y con que datos; la ventana junta
    /// los destinatarios (correos de los clientes y los escritos a mano), el asunto y el mensaje de
    /// la sucursal para ese tipo de documento y los archivos adjuntos, y lo manda por la cuenta de
    /// correo de la sucursal (frmLoaderEnviarCorreo).
    /// Enviar: "correolibre"; "cfdifactura", "cfdifacturaglobal", "cfdipago", "cfdinotacredito",
    /// "cfdifacturatraslado" (cuenta de facturas); "cotizacion" (cuenta de cotizaciones);
    /// "ordendetrabajoTEN", "convenio danos vehiculoPROT", "convenio danos propiedadPROT",
    /// "almacenesentradassingle", "almacenessalidassingle" y las tablas de cortes ("cortes...").
    /// </summary>
    public partial class frmEnviarCorreos : Form
    {
        /// <summary>
        /// Used only for the row checks on DataTables and on the grid selection.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        #region PROPIEDADES

        /// <summary>
        /// Decides both the subject number in IdAsunto and which account EnviarCorreo uses. The
        /// default empty value gets subject 7 and the general account.
        /// </summary>
        public string Enviar { get; set; } = string.Empty;
        public bool Nube { get; set; }
        public int IdSucursal { get; set; }
        public int IdTerminal { get; set; }
        public int IdCliente { get; set; }
        public int IdCfdi { get; set; }
        public int IdCotizacion { get; set; }
        public int IdEntrada { get; set; }
        public int IdSalida { get; set; }
        /// <summary>
        /// These three paths are attached on start only when they are non-empty and the file
        /// exists. Otherwise they are ignored silently.
        /// </summary>
        public string RutaPDF { get; set; } = string.Empty;
        public string RutaPdfDetalle { get; set; } = string.Empty;
        public string RutaXML { get; set; } = string.Empty;
        public string TipoDocumento { get; set; } = string.Empty;
        public bool ConIva { get; set; }
        public bool DesglosarIva { get; set; }
        public string Sucursal { get; set; } = string.Empty;
        /// <summary>
        /// When non-empty, this and Corte are appended to the stored subject in Inicializar.
        /// </summary>
        public string NombreReporte { get; set; } = string.Empty;
        public string Corte { get; set; } = string.Empty;
        public string CorteInicio { get; set; } = string.Empty;
        public string CorteFin { get; set; } = string.Empty;
        public DataTable DtCorte { get; set; }
        public bool _Respuesta { get; set; }

        #endregion

        #region CLASES

        private claseMireDor ClassO;
        /// <summary>
        /// Stays null until Inicializar runs on Shown, so EnviarCorreo depends on the form having
        /// been shown first.
        /// </summary>
        private claseSucursalesaLocal ClassSucLoc;
        private claseSucursalesCorAsuntosLocal ClassSucCorAsuLoc;
        /// <summary>
        /// Starts as an empty instance so BuscarClientes can search even when no IdCliente was
        /// given. Inicializar replaces it when IdCliente is positive.
        /// </summary>
        private claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        private claseClientesCorreosLocal ClassCteCorLoc = new claseClientesCorreosLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        #endregion

        /// <summary>
        /// Holds full paths, while lstAdjuntos shows only file names at the same indexes. Adding
        /// through AgregarAdjunto and removing through QuitarAdjunto keeps the two aligned.
        /// </summary>
        private List<string> _adjuntos = new List<string>();

        public frmEnviarCorreos()
        {
            InitializeComponent();
        }

        #region EVENTOS

        private void frmEnviarCorreos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // F10 runs the same send path as the toolbar button.
                case Keys.F10:
                    EnviarCorreo();
                    break;
            }
        }

        private void frmEnviarCorreos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolEnviar_Click(object sender, EventArgs e)
        {
            EnviarCorreo();
        }

        private void toolAdjuntar_Click(object sender, EventArgs e)
        {
            AdjuntarArchivo();
        }

        private void toolQuitarAdjunto_Click(object sender, EventArgs e)
        {
            QuitarAdjunto();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    BuscarClientes(txtBuscar.Text.Trim());
                    // Stops the Enter key from going on to the text box after the search has run.
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void dgvCorreos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarCorreo();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void dgvCorreos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the first column of a data row toggle the mark. RowIndex is -1 for
            // the header.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                MarcarCorreo();
            }
        }

        #endregion

        #region METODOS

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // Without a branch the mail goes out through the account of the branch at work.
            if (IdSucursal <= 0) { IdSucursal = ClassO.IdSucursal; }
            ClassSucLoc = new claseSucursalesaLocal(IdSucursal);

            // Subject and message are the ones the branch keeps for this kind of document.
            ClassSucCorAsuLoc = new claseSucursalesCorAsuntosLocal(IdAsunto(), IdSucursal);
            txtAsunto.Text = ClassSucCorAsuLoc.Asunto;
            txtMensaje.Text = ClassSucCorAsuLoc.Mensaje;
            if (NombreReporte.Length > 0)
            {
                // Trim drops the extra spaces when a part is empty. For example, subject
                // "REPORTE", report "CORTE" and an empty Corte give "REPORTE CORTE".
                txtAsunto.Text = (txtAsunto.Text + " " + NombreReporte + " " + Corte).Trim();
            }
            Text = "ENVIAR CORREOS";

            if (IdCliente > 0)
            {
                ClassCteLoc = new claseClientesaLocal(IdCliente);
                // Only the caller's own client starts marked, so it is sent to by default. Clients
                // found later are added unmarked.
                AgregarCorreosCliente(IdCliente, ClassCteLoc.Nombre, true);
            }

            AgregarAdjunto(RutaPDF);
            AgregarAdjunto(RutaPdfDetalle);
            AgregarAdjunto(RutaXML);
            // Runs after the path attachments, so rendered reports appear after them in the list.
            AdjuntarReporte();

            txtBuscar.Focus();
        }

        /// <summary>
        /// Subject number of zzsucursalescorreosasuntos for the document: 1 invoice, 2 global
        /// invoice, 3 payment complement, 4 credit note, 5 quote, 7 report, 8 free mail.
        /// </summary>
        private int IdAsunto()
        {
            switch (Enviar)
            {
                case "cfdifactura":
                case "cfdifacturatraslado":
                    return 1;
                case "cfdifacturaglobal":
                    return 2;
                case "cfdipago":
                    return 3;
                case "cfdinotacredito":
                    return 4;
                case "cotizacion":
                    return 5;
                case "correolibre":
                    return 8;
                default:
                    // Covers every value not listed above, including the work-order, agreement,
                    // warehouse and cut values.
                    return 7;
            }
        }

        /// <summary>
        /// Adds one file to the attachments; empty paths and files that are not on disk are left
        /// out.
        /// </summary>
        private void AgregarAdjunto(string ruta)
        {
            if (string.IsNullOrEmpty(ruta)) { return; }
            if (!File.Exists(ruta)) { return; }
            // Duplicates are found by exact path text, so the same file reached by two spellings
            // would be listed twice.
            if (_adjuntos.Contains(ruta)) { return; }
            _adjuntos.Add(ruta);
            lstAdjuntos.Items.Add(Path.GetFileName(ruta));
        }

        private void AdjuntarArchivo()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Multiselect = true;
                // A cancelled dialog adds nothing. Every chosen file passes through the same
                // empty, exists and duplicate filters.
                if (ofd.ShowDialog() != DialogResult.OK) { return; }
                foreach (string archivo in ofd.FileNames)
                {
                    AgregarAdjunto(archivo);
                }
            }
        }

        private void QuitarAdjunto()
        {
            int i = lstAdjuntos.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected.
            if (i < 0) { return; }
            _adjuntos.RemoveAt(i);
            lstAdjuntos.Items.RemoveAt(i);
        }

        /// <summary>
        /// Each client found by name, number, phone or RFC brings its active e-mails, unmarked.
        /// </summary>
        private void BuscarClientes(string texto)
        {
            if (texto.Length == 0) { return; }
            DataTable dt = ClassCteLoc.BuscarClientes(texto, true, 0, 10);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CORREOS", "CLIENTE NO ENCONTRADO");
                return;
            }
            // Results pile up in the grid across searches. Addresses already present are skipped
            // by AgregarCorreosCliente.
            foreach (DataRow row in dt.Rows)
            {
                AgregarCorreosCliente(Convert.ToInt32(row["cli_id"]), row["cli_nombre"].ToString(), false);
            }
            // Selects the search text so the next typing replaces it.
            txtBuscar.SelectAll();
        }

        /// <summary>
        /// An address already listed is not added twice.
        /// </summary>
        private void AgregarCorreosCliente(int idcliente, string cliente, bool marcar)
        {
            DataTable dt = ClassCteCorLoc.LeerCorreosElectronicos(idcliente);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                string correo = row["clie_correoelectronico"].ToString().Trim().ToLower();
                bool existe = false;
                foreach (DataGridViewRow r in dgvCorreos.Rows)
                {
                    // Every grid row is filled by this method, so the address cell always has a
                    // value to compare.
                    if (r.Cells["dgvcCorreo"].Value.ToString() == correo) { existe = true; break; }
                }
                if (existe) { continue; }
                int n = dgvCorreos.Rows.Add();
                dgvCorreos.Rows[n].Cells["dgvcEnviar"].Value = marcar;
                dgvCorreos.Rows[n].Cells["dgvcCliente"].Value = cliente;
                dgvCorreos.Rows[n].Cells["dgvcCorreo"].Value = correo;
                dgvCorreos.Rows[n].Cells["dgvcIdCliente"].Value = idcliente;
            }
        }

        private void MarcarCorreo()
        {
            if (!ClassAb.GridWhithRowsSel(dgvCorreos)) { return; }
            // The current row: under Mono CellClick comes before the selection moves to the clicked row.
            int r = dgvCorreos.CurrentRow.Index;
            // Convert.ToBoolean turns a null cell into false, so an unset mark reads as unmarked.
            bool marcado = Convert.ToBoolean(dgvCorreos.Rows[r].Cells["dgvcEnviar"].Value);
            dgvCorreos.Rows[r].Cells["dgvcEnviar"].Value = !marcado;
        }

        /// <summary>
        /// Marked addresses of the grid and those typed in txtPara, separated by ";" or ",".
        /// </summary>
        private List<string> LeerDestinatarios()
        {
            List<string> lista = new List<string>();
            foreach (DataGridViewRow r in dgvCorreos.Rows)
            {
                if (Convert.ToBoolean(r.Cells["dgvcEnviar"].Value))
                {
                    lista.Add(r.Cells["dgvcCorreo"].Value.ToString());
                }
            }
            foreach (string parte in txtPara.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string correo = parte.Trim().ToLower();
                if (correo.Length > 0 && !lista.Contains(correo)) { lista.Add(correo); }
            }
            return lista;
        }

        /// <summary>
        /// The branch account and every recipient must be well formed (MailAddress), with at least
        /// one recipient.
        /// </summary>
        private bool ValidarCorreos(string cuenta, string servidor, List<string> destinatarios)
        {
            // Checks run in order (account, server, recipient count, each recipient). Only the
            // first problem found is reported.
            string alerta = string.Empty;
            try
            {
                // MailAddress throws for a null, empty or malformed address. That failure is what
                // marks the branch account as invalid.
                MailAddress m = new MailAddress(cuenta);
            }
            catch (Exception)
            {
                alerta = "CORREO DE SUCURSAL NO VALIDO";
            }
            if (alerta.Length == 0 && servidor.Trim().Length == 0)
            {
                alerta = "SERVIDOR DE CORREO NO CONFIGURADO";
            }
            if (alerta.Length == 0 && destinatarios.Count == 0)
            {
                alerta = "SELECCIONAR CORREO";
            }
            if (alerta.Length == 0)
            {
                foreach (string correo in destinatarios)
                {
                    try
                    {
                        // The first bad recipient stops the loop and is named in the alert.
                        MailAddress c = new MailAddress(correo);
                    }
                    catch (Exception)
                    {
                        alerta = "CORREO NO VALIDO: " + correo;
                        break;
                    }
                }
            }
            if (alerta.Length > 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CORREOS", alerta);
                return false;
            }
            return true;
        }

        private void EnviarCorreo()
        {
            // Invoices go out through the invoice account and quotes through the quote account;
            // everything else through the branch's general account.
            string servidor = ClassSucLoc.ServidorCorreo;
            int puerto = ClassSucLoc.PuertoCorreoint;
            string cuenta = ClassSucLoc.CuentaCorreo;
            string pass = ClassSucLoc.PassCorreo;
            bool ssl = ClassSucLoc.SslCorreo;
            bool autenticacion = ClassSucLoc.AutenticacionCorreo;
            // The prefix test covers all five cfdi values, including cfdifacturatraslado.
            if (Enviar.StartsWith("cfdi"))
            {
                servidor = ClassSucLoc.ServidorCorreoCfdi;
                puerto = ClassSucLoc.PuertoCorreointCfdi;
                cuenta = ClassSucLoc.CuentaCorreoCfdi;
                pass = ClassSucLoc.PassCorreoCfdi;
                ssl = ClassSucLoc.SslCorreoCfdi;
                autenticacion = ClassSucLoc.AutenticacionCorreoCfdi;
            }
            else if (Enviar == "cotizacion")
            {
                servidor = ClassSucLoc.ServidorCorreoCot;
                puerto = ClassSucLoc.PuertoCorreointCot;
                cuenta = ClassSucLoc.CuentaCorreoCot;
                pass = ClassSucLoc.PassCorreoCot;
                ssl = ClassSucLoc.SslCorreoCot;
                autenticacion = ClassSucLoc.AutenticacionCorreoCot;
            }

            // Read after the account is chosen, because validation checks the account and server
            // together with the recipients.
            List<string> destinatarios = LeerDestinatarios();
            if (!ValidarCorreos(cuenta, servidor, destinatarios)) { return; }

            MailMessage correo = new MailMessage();
            SmtpClient SMTP = new SmtpClient();

            // The account address is the sender, shown under the branch's commercial name.
            correo.From = new MailAddress(cuenta, ClassSucLoc.NombreComercial);
            foreach (string para in destinatarios)
            {
                correo.To.Add(para);
            }
            correo.Subject = txtAsunto.Text.Trim();
            correo.Body = txtMensaje.Text;
            correo.IsBodyHtml = false;
            correo.Priority = MailPriority.High;
            correo.SubjectEncoding = System.Text.Encoding.UTF8;
            correo.BodyEncoding = System.Text.Encoding.UTF8;
            foreach (string archivo in _adjuntos)
            {
                // Each attachment opens its file while the message is built, after validation has
                // passed.
                correo.Attachments.Add(new Attachment(archivo));
            }

            SMTP.Host = servidor;
            SMTP.Port = puerto;
            // Without authentication, the client uses the default network credentials of the
            // running process instead of the stored account password.
            if (autenticacion)
            {
                SMTP.Credentials = new NetworkCredential(cuenta, pass);
            }
            else
            {
                SMTP.Credentials = CredentialCache.DefaultNetworkCredentials;
            }
            SMTP.DeliveryMethod = SmtpDeliveryMethod.Network;
            SMTP.EnableSsl = ssl;

            // The loader dialog performs the actual send. Because it is modal, the message and
            // client are still in use until ShowDialog returns.
            using (frmLoaderEnviarCorreo frm = new frmLoaderEnviarCorreo())
            {
                frm.Correo = correo;
                frm.SMTP = SMTP;
                frm.Mensaje = "CORREOS";
                frm.ShowDialog();
            }

            // Disposing the message also releases its attachments and the files they hold open.
            correo.Dispose();
            SMTP.Dispose();

            // The outcome is read from the static claseTemporalv.Seleccionado after the dialog
            // closes. On false the form stays open so the user can try again.
            if (!claseTemporalv.Seleccionado)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREOS", "CORREO NO ENVIADO");
                return;
            }

            ClassAv.Alerta(TipoAlerta.Correcto, "CORREOS", "CORREO ENVIADO");
            // The form closes only after a successful send.
            Close();
        }

        /// <summary>
        /// The documents that the caller hands over only by id (quotes, warehouse entries and
        /// outflows, cut tables) are rendered to PDF in frmEnviarCorreos.AdjuntarReporte.cs and attached.
        /// </summary>
        partial void AdjuntarReporte();

        #endregion
    }
}
