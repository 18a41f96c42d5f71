/*
 * Shows two buttons and returns the user's choice through the static claseTemporalv.ModuloVenta
 * instead of a DialogResult. The caller reads that field after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Menu de reimpresion de un recibo: deja la opcion en claseTemporalv.ModuloVenta
    /// ("imprimirrecibo" o "imprimirarticulos"); cerrar sin elegir la deja vacia.
    /// </summary>
    public partial class frmMenuRecibosImprimir : Form
    {
        public frmMenuRecibosImprimir()
        {
            InitializeComponent();
        }

        private void frmMenuRecibosImprimir_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmMenuRecibosImprimir_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRecibo_Click(object sender, EventArgs e)
        {
            Seleccionar("imprimirrecibo");
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            Seleccionar("imprimirarticulos");
        }

        private void Inicializar()
        {
            // Cleared on Shown so a value left by an earlier menu is not taken as a choice when
            // the form is closed with Escape or the close picture.
            claseTemporalv.ModuloVenta = string.Empty;
            btnRecibo.Select();
        }

        private void Seleccionar(string seleccion)
        {
            // Written before Close, so the value is already in place when the caller's ShowDialog
            // returns.
            claseTemporalv.ModuloVenta = seleccion;
            Close();
        }
    }
}
