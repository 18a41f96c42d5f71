using System;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Reproductor de los sonidos del sistema (zfin.mp3, zveep.wav...), que estan junto al programa.
    /// claseAssortedv.PlayAudio lo muestra sin esperar y lo desecha enseguida, asi que el sonido
    /// arranca al cargar y sigue solo. Solo hay reproductor de WAV; sin archivo, sin salida de sonido
    /// o con otro formato no suena nada y el programa sigue.
    /// </summary>
    public partial class frmPlayAudio : Form
    {
        public string _Track { get; set; } = string.Empty;

        public frmPlayAudio()
        {
            InitializeComponent();
        }

        private void frmPlayAudio_Load(object sender, EventArgs e)
        {
            try
            {
                string ruta = Path.Combine(Application.StartupPath, _Track ?? string.Empty);
                if (File.Exists(ruta) && ruta.EndsWith(".wav", StringComparison.OrdinalIgnoreCase))
                {
                    new SoundPlayer(ruta).Play();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
