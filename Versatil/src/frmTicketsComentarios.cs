/*
 * Shown loads the shared comment into the text box, and Page Down or the save button writes it
 * back trimmed and closes, while Escape closes without saving.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Comments of the sale being rung up. They are kept in claseTemporalv.ComentariosDeTicket,
    /// which the sale window hands to the charge window.
    /// </summary>
    public partial class frmTicketsComentarios : Form
    {
        public frmTicketsComentarios()
        {
            InitializeComponent();
        }
        private void frmTicketsComentarios_Shown(object sender, EventArgs e)
        {
            txtComentarios.Text = claseTemporalv.ComentariosDeTicket;
            txtComentarios.Focus();
            // Putting the caret after the last character lets new typing add to the loaded text.
            txtComentarios.SelectionStart = txtComentarios.Text.Length;
        }
        private void frmTicketsComentarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, and it saves the same way the button does.
                case Keys.Next:
                    Guardar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
        private void Guardar()
        {
            // Trimming stores a comment made only of spaces as empty.
            claseTemporalv.ComentariosDeTicket = txtComentarios.Text.Trim();
            Close();
        }
    }
}
