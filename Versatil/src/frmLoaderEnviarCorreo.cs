using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Espera de envio de correo: manda Correo por el cliente SMTP que recibe y deja el resultado en
    /// claseTemporalv.Seleccionado (true = enviado), que los llamadores leen al cerrar.
    /// </summary>
    public partial class frmLoaderEnviarCorreo : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        int _posicion;
        System.Collections.Generic.List<string> _loaderchars;

        public MailMessage Correo { get; set; }
        public SmtpClient SMTP { get; set; }
        public string Mensaje { get; set; } = string.Empty;

        public frmLoaderEnviarCorreo()
        {
            InitializeComponent();
        }

        private void frmLoaderEnviarCorreo_Load(object sender, EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Text = Mensaje;
            int x = lblMensaje.Location.X;
            int y = pbLoader.Location.Y + 220;
            lblMensaje.Location = new Point(x, y);
            lblMensaje.Text = Mensaje;
        }

        private void frmLoaderEnviarCorreo_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any failure of the server, the credentials or the message counts as not sent.
            try
            {
                SMTP.Send(Correo);
                claseTemporalv.Seleccionado = true;
            }
            catch (Exception)
            {
                claseTemporalv.Seleccionado = false;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            _posicion = _posicion == 4 ? 0 : _posicion;
            lblMensaje.Text = Mensaje + " " + _loaderchars[_posicion];
        }

        private void Inicializar()
        {
            _loaderchars = ClassAb.LoaderChars();
            // Cleared before sending, so a result left by an earlier send is never read as this one.
            claseTemporalv.Seleccionado = false;
            timer1.Enabled = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }
    }
}
