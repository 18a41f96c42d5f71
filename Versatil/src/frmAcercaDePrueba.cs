using System;
using System.Text;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Aviso del modo prueba que frmFrame muestra en cada PUNTO DE VENTA con llave de prueba: inicio,
    /// fin y dias restantes, con las fechas del servidor de licencias que le pasa el llamador.
    /// </summary>
    public partial class frmAcercaDePrueba : Form
    {
        public DateTime _FechaHoy { get; set; }
        public DateTime _FechaJalmenia { get; set; }
        public DateTime _FechaFin { get; set; }

        public frmAcercaDePrueba()
        {
            InitializeComponent();
        }

        private void frmAcercaDePrueba_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmAcercaDePrueba_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // Whole days only, as frmFrame counts them: an end equal to today leaves 0 days.
            int diasrest = (_FechaFin.Date - _FechaHoy.Date).Days;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Modo Prueba    | 30 Días");
            sb.AppendFormat("Inicio         | {0}", _FechaJalmenia.ToLongDateString()).AppendLine();
            sb.AppendFormat("Fin            | {0}", _FechaFin.ToLongDateString()).AppendLine();
            sb.AppendFormat("Días Restantes | {0}", diasrest).AppendLine();
            txtPrueba.Text = sb.ToString();

            lblVencida.Visible = diasrest <= 0;
            btnAceptar.Focus();
        }
    }
}
