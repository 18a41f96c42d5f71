/*
 * Edits a delivery route's name, notes and color, loading an existing route from the local copy
 * when IdRuta is above zero. On save it checks the name and the cloud state, asks the user to
 * confirm, then inserts or updates through claseRutasDeEntrega. After that it imports RUTAS DE
 * ENTREGA back. The form's KeyDown maps Page Down to save, F1 to the color picker and Escape to
 * close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de una ruta de entrega (IdRuta 0 = nueva): nombre, observaciones y color
    /// (guardado en sus cuatro canales ARGB). Va a la nube y se importa (RUTAS DE ENTREGA).
    /// </summary>
    public partial class frmEditarRutasDeEntrega : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private string _nombre = string.Empty;

        private claseRutasDeEntrega ClassRut = new claseRutasDeEntrega();
        private claseRutasDeEntregaLocal ClassRutLoc = new claseRutasDeEntregaLocal();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// The caller must set this before Shown; 0 means insert and anything else means update of
        /// that id.
        /// </summary>
        public int IdRuta { get; set; } = 0;
        /// <summary>
        /// Holds the answer to the confirmation question; ValidarTodo reads it right after the
        /// alert returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarRutasDeEntrega()
        {
            InitializeComponent();
        }

        private void frmEditarRutasDeEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarRuta();
                    break;
                case Keys.F1:
                    SeleccionarColor();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarRutasDeEntrega_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarRuta();
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            SeleccionarColor();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            if (IdRuta > 0)
            {
                Text = "MODIFICAR RUTA";
                ClassRutLoc = new claseRutasDeEntregaLocal(IdRuta);
                _nombre = ClassRutLoc.Nombre;
                txtNombre.Text = ClassRutLoc.Nombre;
                txtObservaciones.Text = ClassRutLoc.Observaciones;
                // Rebuilds the color from its four stored channels, so 255,0,128,0 gives opaque
                // green. Color.FromArgb throws if any channel is outside 0 to 255.
                panColor.BackColor = Color.FromArgb(ClassRutLoc.ColorA, ClassRutLoc.ColorR, ClassRutLoc.ColorG, ClassRutLoc.ColorB);
            }
            txtNombre.Focus();
            // Puts the caret after the loaded name so typing adds to it.
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void SeleccionarColor()
        {
            // Seeding the dialog with the current color means cancelling, or accepting it
            // unchanged, leaves the panel as it was.
            colorDialog1.Color = panColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panColor.BackColor = colorDialog1.Color;
            }
        }

        private bool ValidarTodo()
        {
            // The text is trimmed first, so a name of only spaces counts as empty.
            if (txtNombre.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RUTAS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return false; }

            // Reset before asking so a true left from an earlier save cannot pass as this answer.
            // It stays false unless something sets it while the question is open.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "RUTAS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        private void GuardarRuta()
        {
            if (!ValidarTodo()) { return; }

            // Uppercased here too, so the stored name is upper case whatever the box held.
            string nombre = txtNombre.Text.Trim().ToUpper();
            string observaciones = txtObservaciones.Text.Trim();
            // The panel is the only holder of the chosen color, so a new route whose color was
            // never picked saves the panel's starting white.
            Color color = panColor.BackColor;
            long consecutivo = ClassRut.SiguienteConsecutivo();
            bool exito = IdRuta == 0
                ? ClassRut.InsertRuta(consecutivo, nombre, observaciones, color.A, color.R, color.G, color.B, 1)
                : ClassRut.UpdateRuta(IdRuta, consecutivo, nombre, observaciones, color.A, color.R, color.G, color.B);
            // On failure nothing is imported and the form stays open.
            if (!exito)
            {
                ClassAv.Alerta(TipoAlerta.Error, "RUTAS", "RUTA NO GUARDADA");
                return;
            }
            ClassAv.SincronizarDB("importandonube", "RUTAS DE ENTREGA");
            ClassAv.Alerta(TipoAlerta.Correcto, "RUTAS", IdRuta == 0 ? "RUTA INGRESADA" : "RUTA MODIFICADA");
            Close();
        }
    }
}
