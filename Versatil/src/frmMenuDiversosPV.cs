/*
 * A borderless menu of point-of-sale options in which every button click hands a fixed lowercase
 * key to SeleccionarMenu, which stores it on the owner form and in claseTemporalv.ModuloVenta and
 * then closes the menu. When the form is shown, Inicializar clears ModuloVenta, so closing with
 * Escape or the close picture leaves it empty and nothing is chosen. The caller has to set
 * _Ventana and Owner before showing the form, or the key reaches only ModuloVenta. The keys are
 * plain strings that the owner forms match on, so changing one here also means changing it
 * wherever it is read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Versatil;

namespace Versatil
{
    public partial class frmMenuDiversosPV : Form
    {
        /// <summary>
        /// Picks which owner type receives the chosen key in SeleccionarMenu. The match is an
        /// exact, case-sensitive string compare against four form names, and the empty default
        /// matches none of them.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        #region IniciandoForma
        public frmMenuDiversosPV()
        {
            InitializeComponent();
        }

        private void FrmMenuDiversosPV_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches this handler even while a button has
            // focus, and it closes the menu without making a choice.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void FrmMenuDiversosPV_Shown(object sender, EventArgs e)
        {
            // Running on Shown rather than in the constructor means the focus call acts on a
            // visible window, and ModuloVenta is reset each time the menu is shown.
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Eventos en Controles
        private void btnRecibos_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("recibos");
        }

        private void btnRecibosCancelados_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("ticketscancelados");
        }

        private void btnCotizar_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("cotizar");
        }

        private void btnCotizaciones_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("cotizaciones");
        }

        private void btnPlantillas_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("plantillas");
        }

        private void btnQuitarIva_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("impuestosrestar");
        }

        private void btnSumarIva_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("impuestossumar");
        }

        private void BtnAperturaDeCaja_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("aperturadecaja");
        }

        private void btnVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("vendedores");
        }

        private void btnVendorReset_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("vendedoresreset");
        }

        private void BtnCreditos_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("creditos");
        }

        private void btnRecibosCreditoPendiente_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("creditospendientes");
        }

        private void BtnApartados_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("apartados");
        }

        private void BtnADomicilio_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("adomicilio");
        }

        private void btnAbrirGaveta_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("abrirgaveta");
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("proveedores");
        }

        private void btnEnvases_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("envases");
        }

        private void btnReporteEnvases_Click(object sender, EventArgs e)
        {
            // The key does not follow the caption: REPORTE DE ENVASES sends "cortesenvases".
            SeleccionarMenu("cortesenvases");
        }
        /// <summary>
        /// Captioned PRE-COMPRA; the sale windows open the pre-purchase under "ajustarinventario".
        /// </summary>
        private void btnAjustarInventario_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("ajustarinventario");
        }

        private void btnInventarios_Click(object sender, EventArgs e)
        {
            // INVENTARIOS sends "inventarionormal", not a key named after the caption.
            SeleccionarMenu("inventarionormal");
        }

        private void btnPedidosCtes_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("pedidosdeclientes");
        }

        private void btnPedidosCtesBasico_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("pedidosctebasico");
        }

        private void btnVentaInfoExtra_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("ventainfoextra");
        }

        private void btnEscalasDePrecio_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("escalasdeprecio");
        }

        private void btnClienteDireccion_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("clientedireccion");
        }

        private void btnCortesDeCaja_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("cortesdecaja");
        }

        private void btnRetiros_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("retiros");
        }

        private void btnMatrices_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("matrices");
        }

        private void btnVeterinaria_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("veterinaria");
        }

        private void btnFarmaciaServicio_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("farmaciaservicio");
        }

        private void btnAjusteRapido_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("ajusterapido");
        }
        
        private void btnFacturas_Click(object sender, EventArgs e)
        {
            SeleccionarMenu("facturas");
        }

        #endregion

        #region Metodos

        private void Inicializar()
        {
            // Clearing this first is what lets the caller tell an Escape or close-button exit,
            // which leaves it empty, from a real selection, which sets it in SeleccionarMenu.
            claseTemporalv.ModuloVenta = string.Empty;
            // Focus followed by Select puts the keyboard on the first button, so pressing Enter at
            // once opens APERTURA DE CAJA.
            btnAperturaDeCaja.Focus();
            btnAperturaDeCaja.Select();
        }

        private void SeleccionarMenu(string Opcion)
        {
            // For example, with _Ventana set to "frmPVTouch", clicking RECIBOS sets the owner's
            // _OpcionSeleccionada to "recibos". A _Ventana value outside these four cases skips
            // the owner and only sets ModuloVenta below.
            switch (_Ventana)
            {
                case "frmPV":
                    frmPV _frmpv = this.Owner as frmPV;
                    _frmpv._OpcionSeleccionada = Opcion;
                    break;

                case "frmPVTouch":
                    frmPVTouch _frmPVTouch = this.Owner as frmPVTouch;
                    _frmPVTouch._OpcionSeleccionada = Opcion;
                    break;

                case "frmPVTouchVersatil":
                    frmPVTouchVersatil _frmPVTouchVersatilPV = this.Owner as frmPVTouchVersatil;
                    _frmPVTouchVersatilPV._OpcionSeleccionada = Opcion;
                    break;

                case "frmPVTouchDinamico":
                    frmPVTouchDinamico _frmPVTouchDinamicoPV = this.Owner as frmPVTouchDinamico;
                    _frmPVTouchDinamicoPV._OpcionSeleccionada = Opcion;
                    break;
            }
            // This line runs on every path, whatever _Ventana holds, so ModuloVenta is the one
            // result every caller can read after the menu closes.
            claseTemporalv.ModuloVenta = Opcion;
            Close();
        }
        #endregion
    }
}
