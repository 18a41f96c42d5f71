/*
 * Shows the given description selected for retyping, and on accept stores the trimmed text as the
 * only element of claseTemporalv.Teclado, then sets claseTemporalv.Seleccionado to true and
 * closes. Enter or the accept button accepts; Escape closes with Seleccionado left false.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Edits the description of one sale line of an article with an open description. The new
    /// text goes back through claseTemporalv.Seleccionado and claseTemporalv.Teclado[0].
    /// </summary>
    public partial class frmEditarArticuloDescripcion : Form
    {
        claseAssortedv ClassAv = new claseAssortedv();

        public int IdArticulo { get; set; } = 0;
        public string Descripcion { get; set; } = string.Empty;

        public frmEditarArticuloDescripcion()
        {
            InitializeComponent();
        }
        private void frmEditarArticuloDescripcion_Shown(object sender, EventArgs e)
        {
            // Cleared on show, so a close by Escape or by the window box reads as cancelled to the
            // caller.
            claseTemporalv.Seleccionado = false;
            txtDescripcion.Text = Descripcion;
            txtDescripcion.Focus();
            txtDescripcion.SelectAll();
        }
        private void frmEditarArticuloDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Stops the Return key from also reaching the focused control after the accept
                    // runs.
                    e.SuppressKeyPress = true;
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        private void Aceptar()
        {
            string descripcion = txtDescripcion.Text.Trim();
            // Blank or spaces-only text keeps the form open with a warning, so the caller never
            // receives an empty description.
            if (descripcion.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULOS", "INGRESAR DESCRIPCION", this);
                return;
            }
            claseTemporalv.Teclado = new string[] { descripcion };
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
