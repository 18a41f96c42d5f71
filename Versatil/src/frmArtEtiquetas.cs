/*
 * Prints barcode labels for one article. When the form is shown it fills read-only fields from the
 * article's branch data and decides whether a color field applies. Printing reads those fields
 * back, checks the copy count and the code, and calls one of two label routines on ClassImpri. The
 * form closes only after a print call is made, so any validation failure leaves it open for
 * correction.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Imprime etiquetas con código de barras de un artículo en la impresora de etiquetas de la
    /// sucursal: nombre, código, precio y número de copias. Un artículo con tallas y colores
    /// lleva también el color.
    /// </summary>
    public partial class frmArtEtiquetas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public string _Ventana { get; set; } = string.Empty;
        public int _IdArticulo { get; set; } = 0;
        /// <summary>
        /// With the es-MX culture the price shows a comma for thousands and a period for decimals,
        /// so 1234.5 becomes "1,234.50".
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosaLocal ClassArtLoc;
        private claseArticulosAtributosLocal ClassArtAtrLoc;
        private claseImprimirTickets ClassImpri = new claseImprimirTickets();
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmArtEtiquetas()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// The data loads on Shown, not in the constructor, because _IdArticulo is set by the
        /// caller after construction and before the form is displayed.
        /// </summary>
        private void frmArtEtiquetas_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            ClassArtLoc = new claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1);
            ClassArtAtrLoc = new claseArticulosAtributosLocal(_IdArticulo);
            txtArticulo.Text = ClassArtLoc.Nombre;
            txtCodigo.Text = ClassArtLoc.Codigo;
            txtPrecio.Text = ClassArtLoc.PrecioM1.ToString("###,##0.00", mexico);
            // The color field shows only when the article's attributes contain "tallasycolores";
            // that visibility later chooses which print routine runs.
            lblColor.Visible = ClassArtAtrLoc.Atributos.Contains("tallasycolores");
            txtColor.Visible = lblColor.Visible;
            txtCopias.Text = "1";
            txtCopias.SelectAll();
            txtCopias.Focus();
        }

        private void frmArtEtiquetas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down; it prints just like the button does.
                case Keys.Next:
                    ImprimirEtiquetas();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirEtiquetas();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void ImprimirEtiquetas()
        {
            int copias;
            // Surrounding spaces are trimmed, so " 3 " gives 3 copies; text that is not a number,
            // and zero or negative counts, are all rejected.
            if (!int.TryParse(txtCopias.Text.Trim(), out copias) || copias <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "ETIQUETAS", "INGRESAR COPIAS");
                txtCopias.Focus();
                return;
            }
            string articulo = txtArticulo.Text.Trim();
            string codigo = txtCodigo.Text.Trim();
            if (codigo.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "ETIQUETAS", "ARTICULO SIN CODIGO");
                return;
            }
            // The displayed price text is reused with a "$ " prefix, for example "$ 1,234.50", and
            // is never parsed back into a number.
            string precio = "$ " + txtPrecio.Text.Trim();
            if (txtColor.Visible)
            {
                ClassImpri.ImprimirEtiquetaBixolonArticulosTallas(articulo, txtColor.Text.Trim(), codigo, precio, copias);
            }
            else
            {
                ClassImpri.ImprimirEtiquetaBixolonArticulos(articulo, codigo, precio, copias);
            }
            Close();
        }
        #endregion
    }
}
