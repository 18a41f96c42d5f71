/*
 * Provides the full-screen editor for a package article. On Load the form stretches over the
 * primary screen, on Shown it runs Inicializar, and it saves through GuardarArticulo from the save
 * button or PageDown, while Escape closes it. The TextChanged handlers keep cost, margin, price
 * and their M1 counterparts in step, branching on ClassAmbArtLoc.TipoPrecio. They recalculate only
 * when the edited box itself has focus, so values the calculations write into other boxes do not
 * trigger further recalculation. Enter moves focus around a fixed loop of fields, and several
 * picture boxes work as on/off flags whose state is whether they show the marker image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosPaquetes : Form
    {
        /// <summary>
        /// Id passed to CargarArticulo by Inicializar. It must be set before the form is shown,
        /// because Inicializar runs from the Shown event.
        /// </summary>
        public int _IdPater { get; set; }

        private string _catclaveprodserv;
        private string _catmatpeligroso;
        private string _cattipomateria;
        private string _catembalaje;
        private string _catfraccionarancelaria;
        private string _tipocambiopater;

        private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");

        /// <summary>
        /// Marker shared by every toggle picture box. A null Image means off and this image means
        /// on, and each toggle handler flips between the two.
        /// </summary>
        private System.Drawing.Image _imgmarca = Properties.Resources.IMG_PuntoVentaTouch_Marca;
        public bool _Respuesta { get; set; }

        /// <summary>
        /// PreInicializar replaces this with another claseMireDor(1), so the value created here
        /// serves only until the form is shown.
        /// </summary>
        private claseMireDor ClassO = new claseMireDor(1);

        private claseArticulosa ClassArt = new claseArticulosa();
        private claseArticulosTouch ClassArtTou = new claseArticulosTouch();
        private claseArticulosImagenes ClassArtImg = new claseArticulosImagenes();
        private claseArticulosAtributos ClassAtri = new claseArticulosAtributos();
        private claseArticulosComisiones ClassArtComi = new claseArticulosComisiones();
        private claseImpuestos ClassImpuestos = new claseImpuestos();
        private claseImpuestosRetenciones ClassImpRet = new claseImpuestosRetenciones();
        private claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        private claseSucursalesa ClassSuc = new claseSucursalesa();
        private claseAlmacenesa ClassAlma = new claseAlmacenesa();
        private claseArticulosaLocal ClassArtFathLoc = new claseArticulosaLocal();
        private claseArticulosCamposLocal ClassCampLoc = new claseArticulosCamposLocal();
        private claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        private claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        private claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        /// <summary>
        /// Default-constructed here and replaced in PreInicializar by an instance built from
        /// ClassO.IdSucursal. Any price handler that fires before Shown reads TipoPrecio and
        /// RespetarMargenAlCambiarCosto from this default instance.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        private claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        private claseImpuestosRetencionesLocal ClassImpRetLoc = new claseImpuestosRetencionesLocal();
        private claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        private claseCatUnidadAduana ClassUmAduana = new claseCatUnidadAduana();
        private claseCatMaterialPeligroso ClassCatMatPelLoc = new claseCatMaterialPeligroso();
        private claseCatTipoEmbalaje ClassCatEmbalajeLoc = new claseCatTipoEmbalaje();
        private claseCatTipoMateria ClassCatTipoMateLoc = new claseCatTipoMateria();
        private claseCatFraccionArancelaria ClassCatFraccAranLoc = new claseCatFraccionArancelaria();
        private claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        private claseAlmacenesaLocal ClassAlmaLoc = new claseAlmacenesaLocal();
        private clasePreciosPorHorarioLocal ClassHorPreLoc = new clasePreciosPorHorarioLocal();
        private claseArticulosComisionesLocal ClassArtComiLoc = new claseArticulosComisionesLocal();
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassMTemp = new claseMonedasLocal();


        private claseAssorted ClassA = new claseAssorted();
        private claseAssortedv ClassAv = new claseAssortedv();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseConexion ClassC = new claseConexion();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpArticulo;
        private System.Windows.Forms.TextBox txtCostoCompra;
        private System.Windows.Forms.TextBox txtMargen;
        private System.Windows.Forms.Label lblCostoCompra;
        private System.Windows.Forms.Label lblMargen;
        private System.Windows.Forms.ComboBox cbUmCompra;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbUmVenta;
        private System.Windows.Forms.TextBox txtContenido;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pbNoPermitirDescuento;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pbDescripcionAbierta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pbPrecioAbierto;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pbRequiereAutorizacion;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtUbicacion;
        private System.Windows.Forms.TextBox txtCodigoAlterno;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.Label lblPrecioVenta;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblArticuloPater;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblClasificacion;
        private System.Windows.Forms.Label lblCodigoAlternoLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblPaquete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbComisionable;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pbFavorito;
        private System.Windows.Forms.TextBox txtEtiquetaLibre;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TabPage tpComplementosCfdi;
        private System.Windows.Forms.TextBox txtDimensiones;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.PictureBox pbEmbalaje;
        private System.Windows.Forms.TextBox txtEmbalaje;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox pbMaterialPeligroso;
        private System.Windows.Forms.TextBox txtMaterialPeligroso;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtPesoKg;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtImprimirInfoAdicional;
        private System.Windows.Forms.TabPage tpOpcional;
        private System.Windows.Forms.Label lbltCostoUnidad;
        private System.Windows.Forms.Label lblCostoEntreContenido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIvas;
        private System.Windows.Forms.TextBox txtPrecioSinIva;
        private System.Windows.Forms.Label lblSinIva;
        private System.Windows.Forms.Label lblCostoUnidad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtImpuestos;
        private System.Windows.Forms.TextBox txtCostoUnidadM1;
        private System.Windows.Forms.PictureBox pbPrecio;
        private System.Windows.Forms.PictureBox pbCompra;
        private System.Windows.Forms.PictureBox pbCompraM1;
        private System.Windows.Forms.PictureBox pbPrecioM1;
        private System.Windows.Forms.Label lblPrecioVentaM1;
        private System.Windows.Forms.TextBox txtPrecioM1;
        private System.Windows.Forms.Label lblCostoCompraM1;
        private System.Windows.Forms.TextBox txtCostoCompraM1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.TabPage tpComisiones;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cbTipoComision;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtComisionVenta;
        private System.Windows.Forms.ComboBox cbTipoRedondeo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblTipoPrecio;
        private System.Windows.Forms.PictureBox pbBuscarFactor2;
        private System.Windows.Forms.TextBox txtFactorTotal;
        private System.Windows.Forms.Label lblFactorTotal;
        private System.Windows.Forms.TextBox txtFactor4;
        private System.Windows.Forms.Label lblFactor4;
        private System.Windows.Forms.PictureBox pbBuscarFactor3;
        private System.Windows.Forms.TextBox txtFactor1;
        private System.Windows.Forms.TextBox txtFactor3;
        private System.Windows.Forms.PictureBox pbBuscarFactor4;
        private System.Windows.Forms.Label lblFactor1;
        private System.Windows.Forms.Label lblFactor3;
        private System.Windows.Forms.Label lblFactor2;
        private System.Windows.Forms.TextBox txtFactor2;
        private System.Windows.Forms.TabPage tpDiversos;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtPorcientoEspecial;
        private System.Windows.Forms.Label lblVenderEnM2;
        private System.Windows.Forms.PictureBox pbVenderEnM2;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtTipoMateriaClave;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtFraccionArancelariaClave;
        private System.Windows.Forms.TextBox txtFraccionArancelaria;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.PictureBox pbFraccionArancelaria;
        private System.Windows.Forms.TextBox txtTipoMateria;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pbTipoMateria;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtEmbalajeClave;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtMaterialPeligrosoClave;
        private System.Windows.Forms.ComboBox cbMaterialPeligroso;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cbUmAduana;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtCantidadAduana;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.PictureBox pbImprimirEnEtiqueta;
        
        /// <summary>
        /// Only builds the controls; data loading waits for the Shown event.
        /// </summary>
        public frmEditarArticulosPaquetes()
        {
            InitializeComponent();
        }

        private void FrmEditarArticulosPaquetes_Load(object sender, EventArgs e)
        {
            // The form overhangs the working area by 10 pixels on the left and right and 10 pixels
            // at the bottom. With a 1920 by 1040 working area, it sits at (-10, 0) and measures
            // 1940 by 1050.
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;

            // panel1 grows by the working width minus 1100: at 1920 pixels it gains 820. Below
            // 1100 the difference is negative and the panel shrinks.
            int _newWidth = Screen.PrimaryScreen.WorkingArea.Width - 1100;
            panel1.Width += _newWidth;
        }

        /// <summary>
        /// Escape closes the form without calling GuardarArticulo. Keys.Next is the PageDown key,
        /// which saves just as the button does.
        /// </summary>
        private void FrmEditarArticulosPaquetes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.Next: GuardarArticulo(); break;
            }
        }

        /// <summary>
        /// Initialization runs once the form is first displayed, after Load has sized and
        /// positioned it.
        /// </summary>
        private void FrmEditarArticulosPaquetes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarArticulo();
        }

        /// <summary>
        /// Only typing in txtNombre is mirrored into lblPaquete. Text set from code while another
        /// control is active leaves the label unchanged.
        /// </summary>
        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtNombre)
                lblPaquete.Text = txtNombre.Text;
        }

        /// <summary>
        /// Unlike the other price boxes, this one has no blank-text check, so clearing the exchange
        /// rate still triggers a recalculation. Mode 1 recalculates the price with true, mode 2
        /// does nothing, and mode 3 recalculates with factors and then refreshes the factor total.
        /// </summary>
        private void txtTipoCambio_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtTipoCambio)
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1: CalcularPrecioMC(true); break;
                    case 2: break;
                    case 3:
                        CalcularPrecioMCF(true);
                        FactoresTotal();
                        break;
                }
        }

        /// <summary>
        /// Blank or whitespace content is ignored, so clearing the box before typing a new quantity
        /// does not recalculate. Otherwise it follows the same mode branches as the exchange-rate
        /// box.
        /// </summary>
        private void txtContenido_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtContenido & txtContenido.Text.Trim().Length > 0)
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1: CalcularPrecioMC(true); break;
                    case 2: break;
                    case 3:
                        CalcularPrecioMCF(true);
                        FactoresTotal();
                        break;
                }
        }

        /// <summary>
        /// When RespetarMargenAlCambiarCosto is false, the margin is first recalculated from the
        /// new cost and the price step receives false. When it is true, the margin step is skipped
        /// and the price step receives true. For example, in mode 1 with the setting false, typing
        /// a cost runs CalcularMargenMC and then CalcularPrecioMC(false). Mode 3 follows the same
        /// pattern with the factor variants and then FactoresTotal.
        /// </summary>
        private void txtCostoCompra_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtCostoCompra & txtCostoCompra.Text.Trim().Length > 0)
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        bool altaPrecio = true;
                        if (ClassAmbArtLoc.RespetarMargenAlCambiarCosto == false)
                        {
                            CalcularMargenMC();
                            altaPrecio = false;
                        }
                        CalcularPrecioMC(altaPrecio);
                        break;
                    case 2: break;
                    case 3:
                        bool altaPrecioF = true;
                        if (ClassAmbArtLoc.RespetarMargenAlCambiarCosto == false)
                        {
                            CalcularMargenMCF();
                            altaPrecioF = false;
                        }
                        CalcularPrecioMCF(altaPrecioF);
                        FactoresTotal();
                        break;
                }
        }

        /// <summary>
        /// Mirrors the cost handler for the M1 cost box, using the M1 variants of the margin and
        /// price steps under the same RespetarMargenAlCambiarCosto rule.
        /// </summary>
        private void txtCostoCompraM1_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtCostoCompraM1 & txtCostoCompraM1.Text.Trim().Length > 0)
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        bool altaPrecioM1 = true;
                        if (ClassAmbArtLoc.RespetarMargenAlCambiarCosto == false)
                        {
                            CalcularMargenM1();
                            altaPrecioM1 = false;
                        }
                        CalcularPrecioM1(altaPrecioM1);
                        break;
                    case 2: break;
                    case 3:
                        bool altaPrecioM1F = true;
                        if (ClassAmbArtLoc.RespetarMargenAlCambiarCosto == false)
                        {
                            CalcularMargenM1F();
                            altaPrecioM1F = false;
                        }
                        CalcularPrecioM1F(altaPrecioM1F);
                        FactoresTotal();
                        break;
                }
        }

        /// <summary>
        /// Any non-blank margin edit calls CalcularPrecioMC(true). There is no TipoPrecio branch
        /// here, so mode 3, where PreInicializar hides this box, reaches the same call.
        /// </summary>
        private void txtMargen_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtMargen & txtMargen.Text.Trim().Length > 0)
                CalcularPrecioMC(true);
        }

        /// <summary>
        /// A price edit first recalculates the margin and then runs the price step with false, in
        /// that order. In mode 3 the factor variants run and FactoresTotal refreshes the total.
        /// Mode 2 does nothing.
        /// </summary>
        private void txtPrecio_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtPrecio & txtPrecio.Text.Trim().Length > 0)
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        CalcularMargenMC();
                        CalcularPrecioMC(false);
                        break;
                    case 2: break;
                    case 3:
                        CalcularMargenMCF();
                        CalcularPrecioMCF(false);
                        FactoresTotal();
                        break;
                }
        }

        /// <summary>
        /// Same sequence as the price handler, applied to the M1 price with the M1 variants.
        /// </summary>
        private void txtPrecioM1_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtPrecioM1 & txtPrecioM1.Text.Trim().Length > 0)
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        CalcularMargenM1();
                        CalcularPrecioM1(false);
                        break;
                    case 2: break;
                    case 3:
                        CalcularMargenM1F();
                        CalcularPrecioM1F(false);
                        FactoresTotal();
                        break;
                }
        }

        /// <summary>
        /// The caret is moved to the end and then the whole text is selected, so typing after a
        /// click replaces the current cost.
        /// </summary>
        private void txtCostoCompra_Click(object sender, EventArgs e)
        {
            txtCostoCompra.SelectionStart = txtCostoCompra.Text.Length;
            txtCostoCompra.SelectAll();
        }

        /// <summary>
        /// Same select-all-on-click behaviour for the M1 cost.
        /// </summary>
        private void txtCostoCompraM1_Click(object sender, EventArgs e)
        {
            txtCostoCompraM1.SelectionStart = txtCostoCompraM1.Text.Length;
            txtCostoCompraM1.SelectAll();
        }

        /// <summary>
        /// Same select-all-on-click behaviour for the margin.
        /// </summary>
        private void txtMargen_Click(object sender, EventArgs e)
        {
            txtMargen.SelectionStart = txtMargen.Text.Length;
            txtMargen.SelectAll();
        }

        /// <summary>
        /// Same select-all-on-click behaviour for the price.
        /// </summary>
        private void txtPrecio_Click(object sender, EventArgs e)
        {
            txtPrecio.SelectionStart = txtPrecio.Text.Length;
            txtPrecio.SelectAll();
        }

        /// <summary>
        /// Same select-all-on-click behaviour for the M1 price.
        /// </summary>
        private void txtPrecioM1_Click(object sender, EventArgs e)
        {
            txtPrecioM1.SelectionStart = txtPrecioM1.Text.Length;
            txtPrecioM1.SelectAll();
        }

        /// <summary>
        /// Reacts only to selections made while the combo has focus. Selections set from code, as
        /// in PreInicializar, are applied by Inicializar's direct call instead.
        /// </summary>
        private void cbUmCompra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbUmCompra)
                SeleccionarUmCompra();
        }

        /// <summary>
        /// Same focus guard as the purchase-unit combo, this time for the sale unit.
        /// </summary>
        private void cbUmVenta_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbUmVenta)
                SeleccionarUmVenta();
        }

        /// <summary>
        /// The search icon and a click inside the factor box both open the same selection step for
        /// factor 2.
        /// </summary>
        private void pbBuscarFactor2_Click(object sender, EventArgs e)
        {
            SeleccionarF2();
        }

        /// <summary>
        /// Same pairing for factor 3: this icon and txtFactor3_Click both call SeleccionarF3.
        /// </summary>
        private void pbBuscarFactor3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }

        /// <summary>
        /// Same pairing for factor 4: this icon and txtFactor4_Click both call SeleccionarF4.
        /// </summary>
        private void pbBuscarFactor4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }

        /// <summary>
        /// Clicking factor 2 opens its selection step rather than placing the caret for typing.
        /// </summary>
        private void txtFactor2_Click(object sender, EventArgs e)
        {
            SeleccionarF2();
        }

        private void txtFactor3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }

        private void txtFactor4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }

        /// <summary>
        /// Toggle flag: null becomes the marker image and any image becomes null. PreInicializar
        /// does not reset this flag.
        /// </summary>
        private void pbVenderEnM2_Click(object sender, EventArgs e)
        {
            if (pbVenderEnM2.Image == null)
                pbVenderEnM2.Image = _imgmarca;
            else
                pbVenderEnM2.Image = null;
        }

        /// <summary>
        /// Each of these four icons opens a selection step for one of the foreign-trade keys:
        /// hazardous material, packaging, material type and tariff fraction.
        /// </summary>
        private void pbMaterialPeligroso_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatMP();
        }

        private void pbEmbalaje_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatEmbalaje();
        }

        private void pbTipoMateria_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatTipoMateria();
        }

        private void pbFraccionArancelaria_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatFraccion();
        }

        /// <summary>
        /// Enter walks a fixed loop: code, alternate code, name, purchase unit, content, sale unit,
        /// currency, exchange rate, cost, margin, price, location, then back to code. Other keys
        /// pass through untouched.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtCodigoAlterno.Focus(); break;
            }
        }

        private void txtCodigoAlterno_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtNombre.Focus(); break;
            }
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: cbUmCompra.Focus(); break;
            }
        }

        private void cbUmCompra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtContenido.Focus(); break;
            }
        }

        private void txtContenido_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: cbUmVenta.Focus(); break;
            }
        }

        private void cbUmVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: cbMoneda.Focus(); break;
            }
        }

        private void cbMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtTipoCambio.Focus(); break;
            }
        }

        /// <summary>
        /// Enter from the exchange rate moves to the cost, so the cost handler's recalculation
        /// follows the rate just typed.
        /// </summary>
        private void txtTipoCambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtCostoCompra.Focus(); break;
            }
        }

        private void txtCostoCompra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtMargen.Focus(); break;
            }
        }

        private void txtMargen_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtPrecio.Focus(); break;
            }
        }

        /// <summary>
        /// From the price the loop jumps to the location field and skips the M1 boxes, the factor
        /// boxes and the other tabs.
        /// </summary>
        private void txtPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtUbicacion.Focus(); break;
            }
        }

        private void txtUbicacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Closes the Enter loop by returning to the code field.
                case Keys.Enter: txtCodigo.Focus(); break;
            }
        }

        /// <summary>
        /// This flag and the next three (descripción abierta, no permitir descuento, requiere
        /// autorización) are the four that PreInicializar clears to null. Each toggles the same way
        /// as pbVenderEnM2.
        /// </summary>
        private void pbPrecioAbierto_Click(object sender, EventArgs e)
        {
            if (pbPrecioAbierto.Image == null)
                pbPrecioAbierto.Image = _imgmarca;
            else
                pbPrecioAbierto.Image = null;
        }

        private void pbDescripcionAbierta_Click(object sender, EventArgs e)
        {
            if (pbDescripcionAbierta.Image == null)
                pbDescripcionAbierta.Image = _imgmarca;
            else
                pbDescripcionAbierta.Image = null;
        }

        private void pbNoPermitirDescuento_Click(object sender, EventArgs e)
        {
            if (pbNoPermitirDescuento.Image == null)
                pbNoPermitirDescuento.Image = _imgmarca;
            else
                pbNoPermitirDescuento.Image = null;
        }

        private void pbRequiereAutorizacion_Click(object sender, EventArgs e)
        {
            if (pbRequiereAutorizacion.Image == null)
                pbRequiereAutorizacion.Image = _imgmarca;
            else
                pbRequiereAutorizacion.Image = null;
        }

        /// <summary>
        /// Comisionable, favorito and imprimir en etiqueta toggle the same way but keep whatever
        /// state they have when PreInicializar runs.
        /// </summary>
        private void PbComisionable_Click(object sender, EventArgs e)
        {
            if (pbComisionable.Image == null)
                pbComisionable.Image = _imgmarca;
            else
                pbComisionable.Image = null;
        }

        private void PbFavorito_Click(object sender, EventArgs e)
        {
            if (pbFavorito.Image == null)
                pbFavorito.Image = _imgmarca;
            else
                pbFavorito.Image = null;
        }

        private void pbImprimirEnEtiqueta_Click(object sender, EventArgs e)
        {
            if (pbImprimirEnEtiqueta.Image == null)
                pbImprimirEnEtiqueta.Image = _imgmarca;
            else
                pbImprimirEnEtiqueta.Image = null;
        }
    }
}
