/*
 * Works as a picker for one article: the heading shows the text passed in through Articulo, and
 * each tile button stores a fixed lowercase key in claseTemporalv.ModuloVenta and then closes the
 * form. Inicializar clears that value when the form is shown. Closing with Escape or the close
 * picture therefore leaves it empty, while a tile click leaves exactly one key behind.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmMenuDiversosArt : Form
    {
        /// <summary>
        /// Copied into lblArticulo only in the Shown handler, so it must be set before the form is
        /// shown; if it is never set, the heading shows an empty string.
        /// </summary>
        public string Articulo { get; set; } = string.Empty;

        public frmMenuDiversosArt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while a tile button has focus;
        /// closing this way stores no option.
        /// </summary>
        private void FrmMenuArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Runs on Shown rather than in the constructor, so an Articulo value assigned after
        /// construction still reaches the label.
        /// </summary>
        private void FrmMenuArticulos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every tile handler passes a hard-coded key, and some keys differ from the button names
        /// (Lotes sends "artlotes", Tallas sends "arttallas"), so anything matching on them must
        /// use these exact strings.
        /// </summary>
        private void BtnCombos_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("combos");
        } //BtnCombos_Click

        private void btnGrupos_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("grupos");
        } //btnGrupos_Click

        private void BtnPaquetes_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("paquetes");
        } //BtnPaquetes_Click

        private void btnRecetas_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("recetas");
        } //btnRecetas_Click

        private void BtnVariantesArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("variantesarticulo");
        } //BtnVariantesArticulos_Click

        private void BtnVariantesConSin_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("variantesarticuloconsin");
        } //BtnVariantesConSin_Click

        private void BtnPedimentos_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("pedimentos");
        } //BtnPedimentos_Click

        private void btnKardex_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("kardex");
        } //btnKardex_Click

        private void btnEscalasDePrecio_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("escalasprecio");
        } //btnEscalasDePrecio_Click

        private void btnEscalaPrecioFija_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("escalaspreciofija");
        } //btnEscalaPrecioFija_Click

        private void btnPreciosMayoreo_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("preciosdemayoreo");
        } //btnPreciosMayoreo_Click

        private void btnMatrices_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("matrices");
        } //btnMatrices_Click

        private void btnClonarArticulo_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("clonararticulo");
        } //btnClonarArticulo_Click

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("proveedores");
        } //btnProveedores_Click

        private void btnLotes_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("artlotes");
        } //btnLotes_Click

        private void btnTallaColorMaterial_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("arttallas");
        } //btnTallaColorMaterial_Click

        private void btnUbicaciones_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("artubicaciones");
        } //btnUbicaciones_Click

        private void btnVariantesDinamicas_Click(object sender, EventArgs e)
        {
            SeleccionarOpcion("variantesdinamicas");
        } //btnVariantesDinamicas_Click

        private void Inicializar()
        {
            // Cleared first so a key left over from an earlier opening is not read as a new choice
            // when the form closes without a pick.
            claseTemporalv.ModuloVenta = string.Empty;
            lblArticulo.Text = Articulo;
            // Starts keyboard focus on the Paquetes tile rather than the first one in the flow.
            btnPaquetes.Focus();
            btnPaquetes.Select();
        } //Inicializar

        private void SeleccionarOpcion(string opcion)
        {
            // Assigned before Close, so the key is already stored when the form closes.
            claseTemporalv.ModuloVenta = opcion;
            Close();
        } //SeleccionarOpcion
    }
}
