/*
 * Shows the price a given article has in a client's fixed scale and hands the user's choice back
 * through claseTemporalv. The caller sets _IdArticulo, _Articulo and _IdCliente before showing the
 * form. On Shown, Inicializar clears the shared result, loads the client and its scale, and
 * displays the price. Either button then records a tipo and closes the form.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Applies or resets the client's fixed price scale, on the selected article or on the whole
    /// sale. The choice goes back through claseTemporalv.Seleccionado and claseTemporalv.TipoEscala
    /// ("sobrearticulo", "resetprecioarticulo", "sobreventa", "resetprecioventa").
    /// </summary>
    public partial class frmEscalasDePrecioFijaPV : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        claseEscalasDePrecioFijaLocal ClassEscArtFijLoc = new claseEscalasDePrecioFijaLocal();

        /// <summary>
        /// Read only in Inicializar on Shown, so they must be set before the form is shown.
        /// </summary>
        public int _IdArticulo { get; set; } = 0;
        public string _Articulo { get; set; } = string.Empty;
        public int _IdCliente { get; set; } = 0;

        public frmEscalasDePrecioFijaPV()
        {
            InitializeComponent();
        }
        private void frmEscalasDePrecioFijaPV_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmEscalasDePrecioFijaPV_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void chkTodaLaVenta_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox only changes the caption; the sale-or-article choice is read when a
            // button is clicked.
            lblArticulo.Text = chkTodaLaVenta.Checked ? "APLICAR ESCALA A TODA LA VENTA" : _Articulo;
        }
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            Seleccionar(chkTodaLaVenta.Checked ? "sobreventa" : "sobrearticulo");
        }
        private void btnQuitar_Click(object sender, EventArgs e)
        {
            Seleccionar(chkTodaLaVenta.Checked ? "resetprecioventa" : "resetprecioarticulo");
        }

        private void Inicializar()
        {
            // Clearing first means that closing with Escape or the window box leaves Seleccionado
            // false and TipoEscala empty, rather than a value from an earlier opening.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.TipoEscala = string.Empty;
            ClassO = new claseMireDor(1);
            ClassCteLoc = new claseClientesaLocal(_IdCliente);
            ClassEscArtFijLoc = new claseEscalasDePrecioFijaLocal(ClassCteLoc.IdEscalaFija);
            lblCliente.Text = ClassCteLoc.Nombre;
            lblEscala.Text = ClassEscArtFijLoc.Nombre;
            lblArticulo.Text = _Articulo;
            // A price of zero means the article is not in the client's scale.
            decimal precio = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, ClassO.IdSucursal, _IdArticulo);
            // The price uses the current culture's separators; 1234.5 shows as "$ 1,234.50".
            lblPrecio.Text = precio > 0 ? precio.ToString("$ ###,##0.00") : "SIN PRECIO EN ESCALA";
            btnAplicar.Focus();
        }
        private void Seleccionar(string tipo)
        {
            // Both shared values are set before Close, so the caller sees them once the form is
            // gone.
            claseTemporalv.TipoEscala = tipo;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
