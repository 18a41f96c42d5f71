using System;
using System.Drawing;
using System.Media;
using System.Reflection;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Ventana de alertas de todo el sistema. _Tipo acepta un TipoAlerta o su nombre en texto
    /// ("alert", "question", "success"...). En una pregunta, Aceptar pone en true la propiedad
    /// Respuesta o _Respuesta de la ventana duena (la que llamo AddOwnedForm), que el llamador
    /// dejo en false antes de mostrarla.
    /// </summary>
    public partial class frmMessageBox : Form
    {
        public object _Tipo { get; set; } = TipoAlerta.Informacion;
        public string _Titulo { get; set; } = string.Empty;
        public string _Mensaje { get; set; } = string.Empty;
        public string _Ventana { get; set; } = string.Empty;
        public bool _Tiempo { get; set; } = false;
        public int _TiempoIntervalo { get; set; } = 0;
        public bool _FocusAceptar { get; set; } = false;
        public bool _PlayAudio { get; set; } = false;
        public bool _PermitirCerrar { get; set; } = true;

        public string Tipo { get { return _Tipo == null ? string.Empty : _Tipo.ToString(); } set { _Tipo = value; } }
        public string Titulo { get { return _Titulo; } set { _Titulo = value; } }
        public string Mensaje { get { return _Mensaje; } set { _Mensaje = value; } }
        public string Ventana { get { return _Ventana; } set { _Ventana = value; } }

        private TipoAlerta Clase = TipoAlerta.Informacion;
        private bool Contestada = false;

        public frmMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A TipoAlerta is taken as it is; text is read as a TipoAlerta name ignoring case, so
        /// "alert" is Advertencia, "question" Pregunta and "success" Correcto. Unknown text is
        /// shown as information.
        /// </summary>
        private static TipoAlerta ClaseDeAlerta(object tipo)
        {
            if (tipo is TipoAlerta)
            {
                return (TipoAlerta)tipo;
            }
            TipoAlerta clase;
            if (tipo != null && Enum.TryParse(tipo.ToString().Trim(), true, out clase) && Enum.IsDefined(typeof(TipoAlerta), clase))
            {
                return clase;
            }
            return TipoAlerta.Informacion;
        }

        private void frmMessageBox_Load(object sender, EventArgs e)
        {
            Clase = ClaseDeAlerta(_Tipo);
            // A message that ends in "?" asks (the "DESEA CONTINUAR ?" calls pass warning or
            // information kinds and then read the answer), so it is a question whatever its kind.
            if (_Mensaje != null && _Mensaje.TrimEnd().EndsWith("?")) { Clase = TipoAlerta.Pregunta; }
            lblTitulo.Text = _Titulo;
            lblMensaje.Text = _Mensaje;

            Icon icono = SystemIcons.Information;
            switch (Clase)
            {
                case TipoAlerta.Error: icono = SystemIcons.Error; break;
                case TipoAlerta.Advertencia: icono = SystemIcons.Warning; break;
                case TipoAlerta.Pregunta: icono = SystemIcons.Question; break;
            }
            pbIcono.Image = icono.ToBitmap();

            // Only a question offers Cancelar; any other alert closes with Aceptar or Esc.
            btnCancelar.Visible = Clase == TipoAlerta.Pregunta;
            if (Clase != TipoAlerta.Pregunta)
            {
                btnAceptar.Location = btnCancelar.Location;
                CancelButton = btnAceptar;
            }

            if (_Tiempo && _TiempoIntervalo > 0)
            {
                tmrCerrar.Interval = _TiempoIntervalo;
                tmrCerrar.Start();
            }
        }

        private void frmMessageBox_Shown(object sender, EventArgs e)
        {
            if (_PlayAudio)
            {
                switch (Clase)
                {
                    case TipoAlerta.Error: SystemSounds.Hand.Play(); break;
                    case TipoAlerta.Advertencia: SystemSounds.Exclamation.Play(); break;
                    case TipoAlerta.Pregunta: SystemSounds.Question.Play(); break;
                    default: SystemSounds.Asterisk.Play(); break;
                }
            }
            // A question starts on Cancelar, so Enter pressed by mistake does not answer yes.
            if (_FocusAceptar || Clase != TipoAlerta.Pregunta) { btnAceptar.Focus(); }
            else { btnCancelar.Focus(); }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (Clase == TipoAlerta.Pregunta)
            {
                AsignarRespuesta(true);
            }
            Contestada = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Contestada = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void tmrCerrar_Tick(object sender, EventArgs e)
        {
            tmrCerrar.Stop();
            Contestada = true;
            Close();
        }

        private void frmMessageBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_PermitirCerrar && !Contestada && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Writes the answer into the owner's Respuesta or _Respuesta, whichever it declares.
        /// </summary>
        private void AsignarRespuesta(bool respuesta)
        {
            Form duena = Owner;
            if (duena == null) { return; }
            const BindingFlags miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (string nombre in new[] { "Respuesta", "_Respuesta" })
            {
                PropertyInfo propiedad = duena.GetType().GetProperty(nombre, miembros);
                if (propiedad != null && propiedad.PropertyType == typeof(bool) && propiedad.CanWrite)
                {
                    propiedad.SetValue(duena, respuesta, null);
                    return;
                }
                FieldInfo campo = duena.GetType().GetField(nombre, miembros);
                if (campo != null && campo.FieldType == typeof(bool))
                {
                    campo.SetValue(duena, respuesta);
                    return;
                }
            }
        }
    }
}
