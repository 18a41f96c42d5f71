/*
 * Offers the cash movement options for the current shift and leaves the picked code in a shared
 * static for the caller to read after the form closes. Setup runs on Shown rather than in the
 * constructor. Each button passes its code to Aceptar, while Escape and the close picture leave
 * the code empty.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Menu of the cash movements of the open shift. The choice goes back through
    /// claseTemporalv.ModuloVenta: "cortesentradas", "cortesretiros", "cortesretirosboveda",
    /// "cortespagoproveedor" or "cortesvaleempleado". Vault withdrawals, supplier payments and
    /// employee vouchers show only when the branch's sales settings enable them.
    /// </summary>
    public partial class frmMenuCortesRetiros : Form
    {
        /// <summary>
        /// Placeholders replaced in Inicializar; only the instances built there supply the branch
        /// and its settings.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal();

        public frmMenuCortesRetiros()
        {
            InitializeComponent();
        }
        private void frmMenuCortesRetiros_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmMenuCortesRetiros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnEntradas_Click(object sender, EventArgs e)
        {
            Aceptar("cortesentradas");
        }
        private void btnRetiros_Click(object sender, EventArgs e)
        {
            Aceptar("cortesretiros");
        }
        private void btnRetirosBoveda_Click(object sender, EventArgs e)
        {
            Aceptar("cortesretirosboveda");
        }
        private void btnPagosProveedor_Click(object sender, EventArgs e)
        {
            Aceptar("cortespagoproveedor");
        }
        private void btnValesEmpleado_Click(object sender, EventArgs e)
        {
            Aceptar("cortesvaleempleado");
        }

        private void Inicializar()
        {
            // Cleared first so that closing by Escape or pbCerrar leaves ModuloVenta empty rather
            // than holding an earlier choice.
            claseTemporalv.ModuloVenta = string.Empty;
            ClassO = new claseMireDor(1);
            // The branch id from ClassO selects which settings are loaded.
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);
            btnRetirosBoveda.Visible = ClassAmbVenLoc.MostrarRetBoveda;
            btnPagosProveedor.Visible = ClassAmbVenLoc.MostrarPagoProveedor;
            btnValesEmpleado.Visible = ClassAmbVenLoc.MostrarValesaEmpleado;
            // Entradas and Retiros are never hidden here, so the focused button is always shown.
            btnRetiros.Focus();
        }
        private void Aceptar(string opcion)
        {
            claseTemporalv.ModuloVenta = opcion;
            Close();
        }
    }
}
