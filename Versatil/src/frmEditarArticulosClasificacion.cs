/*
 * Edits one classification, identified by IdClasificacion. Shown loads its current name and
 * visibility from the local copy, the user changes the name and toggles visibility by clicking the
 * picture, and GuardarClasificacion validates, asks for confirmation, writes the change with a
 * fresh consecutive number and starts the CLASIFICACIONES import before closing. Visibility is
 * held only as whether pbVisible shows the check image, and saving turns that back into 1 or 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Modifica un concepto (clasificacion de articulos, desde frmArticulosClasificacionesNube):
    /// su nombre y si es visible. Se guarda en la nube y se importa con CLASIFICACIONES.
    /// </summary>
    public partial class frmEditarArticulosClasificacion : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseArticulosClasificaciones ClassClasificacion = new claseArticulosClasificaciones();
        /// <summary>
        /// Created in Shown rather than in the constructor, because the caller sets IdClasificacion
        /// on the instance before showing it.
        /// </summary>
        claseArticulosClasificacionesLocal ClassClasificacionLoc;
        claseAssortedv ClassAv = new claseAssortedv();
        private Image _imgcheck = Properties.Resources.check32;

        public int IdClasificacion { get; set; }
        /// <summary>
        /// Cleared before the confirmation alert, which receives this form, and read right after
        /// it; saving goes on only when it is true.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarArticulosClasificacion()
        {
            InitializeComponent();
        }

        private void frmEditarArticulosClasificacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is the Page Down key, used here as a save shortcut.
                case Keys.Next:
                    GuardarClasificacion();
                    break;
            }
        }

        private void frmEditarArticulosClasificacion_Shown(object sender, EventArgs e)
        {
            ClassClasificacionLoc = new claseArticulosClasificacionesLocal(IdClasificacion);
            txtNombre.Text = ClassClasificacionLoc.Nombre;
            pbVisible.Image = ClassClasificacionLoc.Visible ? _imgcheck : null;
            txtNombre.Focus();
            // Puts the caret after the loaded name, so typing appends to it.
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarClasificacion();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { GuardarClasificacion(); }
        }

        private void pbVisible_Click(object sender, EventArgs e)
        {
            pbVisible.Image = pbVisible.Image == null ? _imgcheck : null;
        }

        private void GuardarClasificacion()
        {
            // The empty check runs on the text after trimming and LimpiarString, and that cleaned
            // text is the name that gets saved.
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONCEPTOS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CONCEPTOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            long consecutivo = ClassClasificacion.SiguienteConsecutivo();
            ClassClasificacion.UpdateClasificacion(consecutivo, IdClasificacion, nombre, pbVisible.Image == null ? 0 : 1);
            ClassAv.SincronizarDB("importandonube", "CLASIFICACIONES");
            ClassAv.Alerta(TipoAlerta.Informacion, "CONCEPTOS", "CONCEPTO MODIFICADO");
            Close();
        }
    }
}
