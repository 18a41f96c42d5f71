/*
 * A Windows Forms editor for putting together a CFDI invoice. It collects emitter, receptor, line
 * items, related CFDIs, payment terms, vehicle and workshop data, addenda, carta porte and foreign
 * trade data in panels that each have a header button. The constructor builds the helpers that
 * need no branch. Load stretches the window to the screen. Shown calls Inicializar, which reads
 * the branch and terminal and then builds the helpers and loads the data that depend on them.
 * Buttons and shortcut keys forward to the work methods, and closing with concepts in the grid
 * asks for confirmation before deleting the draft concepts from the branch and terminal database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiFactura : Form
    {
        /// <summary>
        /// Used only when closing, to ask whether the detail grid has any concept rows.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        public int IdClienteMaster { get; set; }
        public string RazonClienteMaster { get; set; }

        /// <summary>
        /// Branch id copied from ClassO in Inicializar. It sizes the per-branch helpers and names
        /// the database used by BorrarConceptos.
        /// </summary>
        private int _idsuco;
        /// <summary>
        /// Terminal id copied from ClassO in Inicializar. With the branch id it forms the database
        /// name, so branch 3 and terminal 1 give "ccfdis3t1".
        /// </summary>
        private int _idtero;
        private int _iddireccionmaster;

        /// <summary>
        /// Created empty in the constructor, so it is not null after construction unless the setter
        /// assigns null.
        /// </summary>
        public List<ZalviVan.modRecibosIds> _ListRecibos { get; set; }

        /// <summary>
        /// Mexican Spanish culture used to parse the exchange rate text. Under it "1,234.50" reads
        /// as 1234.50.
        /// </summary>
        CultureInfo mexico;

        private int _IdVehiculo;
        private string _DescripcionVehiculo;
        private int _IdEmpleado;
        private string _NombreEmpleado;

        private decimal _subtotal;
        private decimal _iva;
        private decimal _ieps;

        private decimal _retencionisr;
        private decimal _retencioniva;
        private decimal _retencioniep;
        private decimal _total;

        private decimal _descuentoimporte;
        private decimal _descuentoimporteunitario;

        /// <summary>
        /// While true, edits to the exchange rate box are ignored and _tipocambio is left as it is.
        /// </summary>
        private bool _MonedaMaster;
        private int _idmonedadeventa;
        private string _monedadeventa;
        private string _monedadeventaclave;
        /// <summary>
        /// Exchange rate parsed from txtTipoDeCambio. If the text cannot be parsed it falls back to
        /// 1, and each change recalculates the totals.
        /// </summary>
        private decimal _tipocambio;
        private decimal _tipocambiocomercioext;
        private decimal _totalusdcomercioext;

        /// <summary>
        /// Catalog filled by ValidarObjetoImpuesto. When it is empty, Inicializar stops before
        /// reading the branch or loading anything.
        /// </summary>
        private Dictionary<int, string> _catobjimpuesto;

        /// <summary>
        /// Icons loaded once in the constructor. _imgcheck doubles as the checked state of the
        /// picture-box toggles, where a null Image means unchecked.
        /// </summary>
        private Image _imgnuevo, _imgmodificar, _imgcheck, _imgabajo, _imgarriba;

        /// <summary>
        /// The close handler sets this to false before showing the question alert and reads it
        /// afterwards, so closing goes ahead only if the alert sets it to true.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Created in Inicializar with argument 1. It supplies the branch id, the terminal id and
        /// the permission set checked by pbRetener_Click.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Built in Inicializar from the branch id, not in the constructor.
        /// </summary>
        private claseSucursalesaLocal ClassSucLoc;

        private claseCfdiFoliosPorSuc ClassFolSuc;
        private claseCfdiPacs ClassPacs;
        private claseCfdiFacturaa ClassCfdi;
        private claseArticulosPedimentos ClassArtPedim;
        private clasePedimentosa ClasPedim;
        private claseTicketsa ClassTic;
        private claseArticulosa ClassArt;
        private claseCotizaciones ClassCot;

        private claseCfdiFacturaaLocal ClassCfdiLoc;
        private claseTicketsaLocal ClassTicLoc;
        private claseImpuestosLocal ClassImpueLoc;
        private claseImpuestosRetencionesLocal ClassRetLoc;
        private claseArticulosaLocal ClassArtLoc;
        private claseArticulosAtributosLocal ClassArtAtriLoc;
        private claseClientesaLocal ClassCteLoc;
        private claseClientesDireccionesLocal ClassCteDirLoc;
        private claseArticulosPlantillasaLocal ClassPlantLoc;
        private claseCatFormaDePagoLocal ClassForLoc;
        private claseCatMetodoDePagoLocal ClassMetLoc;
        private claseCatUsoCfdiLocal ClassUsoLoc;
        private claseCatTipoRelacionLocal ClassRelLoc;
        private claseCatExportacionLocal ClassExpLoc;
        private claseCatRegimenFiscalLocal ClassRegLoc;
        private claseCatObjetoImpuestoLocal ClassObjImpueLoc;
        private claseCatIncoterm ClassIncoterm;
        /// <summary>
        /// Two separate currency helper instances, each with its own state.
        /// </summary>
        private claseMonedasLocal ClassM1Loc;
        private claseMonedasLocal ClassM2Loc;

        /// <summary>
        /// These three per-branch helpers are created in Inicializar once _idsuco is known.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseAmbFacLocal ClassAmbFactLoc;
        private claseAmbRestLocal ClassAmbRestLoc;

        private claseEmpleadosLocal ClassEmpleLoc;

        private claseImportar ClassImpor;
        private claseConexion ClassC;
        private claseSpeculum ClassS;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid of invoice concepts. Whether it has rows decides if closing asks for confirmation
        /// and deletes stored concepts.
        /// </summary>
        private DataGridView dgvDetalle;
        private TextBox txtCondiciones;
        private Label label3;
        private Label label2;
        private ComboBox cbUsoCFDI;
        private ComboBox cbFormaPago;
        private Label label13;
        private ComboBox cbMetodoPago;
        private TextBox txtReferencia;
        private Label label10;
        private Label label9;
        private TextBox txtComentarios;
        private TextBox txtKms;
        private Label label17;
        private Label lblEmpleado;
        private PictureBox pbEmpleado;
        private Label label12;
        private PictureBox pbVehiculo;
        private Label label5;
        private Label lblVehiculo;
        private TextBox txtTotales;
        private TextBox txtFinGarantia;
        private Label label15;
        private TextBox txtGarantia;
        private Label label1;
        private PictureBox pbRetener;
        private Label label16;
        private Panel panel9;
        private Label lblTotalM1;
        private TextBox txtTotalM1;
        private TextBox txtTipoDeCambio;
        private Label label4;
        /// <summary>
        /// Grid of related CFDIs, edited through the related-document buttons and the Delete key.
        /// </summary>
        private DataGridView dgvCfdisRelacionados;
        private PictureBox pbDesglosarIva;
        private Label label14;
        private Label label18;
        private TextBox txtSubtotal;
        private Label lblTotalFinal;
        private TextBox txtTotal;
        private Label label20;
        private TextBox txtIva;
        private PictureBox pbFacturaLibre;
        private Label label21;
        private Label label22;
        private TextBox txtOtrosImpuestos;
        private PictureBox pbMoneda;
        private Label lblMoneda;
        private DateTimePicker dtpHora;
        private Label label24;
        private DateTimePicker dtpFecha;
        private Label label25;
        private Label label19;
        private TextBox txtDescuentos;
        private ComboBox cbAdenda;
        private Label label26;
        private TextBox txtAdeFolio;
        private Label label30;
        private TextBox txtAdeTienda;
        private Label label29;
        private TextBox txtAdeFecha;
        private Label label28;
        private TextBox txtAdeProveedor;
        private Label label27;
        private ComboBox cbFolio;
        private Label label7;
        /// <summary>
        /// Each section is a Panel paired with a header Button whose click passes a fixed key to
        /// Expandir. Load widens every one of these section panels by the same extra width.
        /// </summary>
        private GroupBox gbFrame;
        private FlowLayoutPanel flowFrame;
        private Panel panEmisor;
        private Button btnEmisor;
        private Panel panReceptor;
        private Button btnReceptor;
        private Panel panTotal;
        private Button btnTotal;
        private Panel panArticulos;
        private Button btnArticulos;
        private Panel panRelacionados;
        private Button btnRelacionados;
        private Panel panFormaPago;
        private Button btnFormaPago;
        private Panel panVehiculoTaller;
        private Button btnVehiculoTaller;
        private Panel panAdenda;
        private Button btnAdenda;
        private Panel panInfoExtra;
        private Button btnInfoExtra;
        private Label label8;
        private TextBox txtRazonSocialReceptor;
        private Label label23;
        private TextBox txtNombreComercialReceptor;
        private Label label11;
        private TextBox txtRegimenFiscalReceptor;
        private Label label31;
        private TextBox txtDireccionReceptor;
        private Label label32;
        private TextBox txtDireccionEmisor;
        private Label label33;
        private TextBox txtRegimenFiscalEmisor;
        private Label label34;
        private TextBox txtRazonSocialEmisor;
        private Label label35;
        private TextBox txtNombreComercialEmisor;
        private Label label36;
        private Button btnSeleccionarClientes;
        private ComboBox cbExportacion;
        private Label label6;
        private TextBox txtRfcEmisor;
        private Label label37;
        private TextBox txtRfcReceptor;
        private Label label38;
        /// <summary>
        /// Carta porte section. Its picture boxes sit beside labels and act as markers for the
        /// parts of the waybill.
        /// </summary>
        private Panel panCartaPorte;
        private Label label39;
        private PictureBox pbFiguraTransporte;
        private Label label40;
        private PictureBox pbRemolques;
        private Label label41;
        private PictureBox pbAutotransporte;
        private Label label42;
        private PictureBox pbMercancias;
        private Label label43;
        private PictureBox pbUbicacionDestino;
        private Label lblEnvase;
        private PictureBox pbUbicacionOrigen;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnBorrarCartaPorte;
        private Panel panel6;
        private PictureBox pbNuevoCartaPorte;
        private Button btnNuevoCartaPorte;
        private Button btnCartaPorte;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnTimbrar;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnRecibos;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnCotizaciones;
        private Panel panel5;
        private PictureBox pictureBox5;
        private Button btnFacturas;
        private Panel panel8;
        private PictureBox pictureBox6;
        private Button btnArtArticulos;
        private Panel panel12;
        private PictureBox pictureBox10;
        private Button btnArtClaveSat;
        private Panel panel11;
        private PictureBox pictureBox9;
        private Button btnArtBorrar;
        private Panel panel10;
        private PictureBox pictureBox8;
        private Button btnArtModificar;
        private Panel panel13;
        private PictureBox pictureBox11;
        private Button btnArtPedimentos;
        private Panel panel14;
        private PictureBox pictureBox12;
        private Button btnArtDescuentos;
        private Panel panel15;
        private PictureBox pictureBox13;
        private Button btnArtFacturarConsumo;
        /// <summary>
        /// Columns of the concept grid, covering quantities and units, SAT product key, prices,
        /// discounts and the article and temporary ids.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUM;
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcUM2;
        private DataGridViewTextBoxColumn dgvcCodigoMostrar;
        private DataGridViewTextBoxColumn dgvcClaveProdSer;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPrecioPlano;
        private DataGridViewTextBoxColumn dgvcDescuentoPorc;
        private DataGridViewTextBoxColumn dgvcPrecioPorc;
        private DataGridViewTextBoxColumn dgvcImporte;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcUnitario;
        private DataGridViewTextBoxColumn dgvcUnitarioImporte;
        private DataGridViewTextBoxColumn dgvcDescuentoPorciento;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdTemporal;
        private FlowLayoutPanel flowMenuArticulos;
        private Panel panel16;
        private PictureBox pictureBox14;
        private Button btnFacturaRel;
        private Panel panel17;
        private PictureBox pictureBox15;
        private Button btnBorrarRel;
        private Panel panel18;
        private PictureBox pictureBox16;
        private Button btnTipoRelacion;
        /// <summary>
        /// Columns of the related-CFDI grid: folio, UUID, relation type text and key, and the
        /// relation type id.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcUuidRelacionado;
        private DataGridViewTextBoxColumn dgvcTipoRelacion;
        private DataGridViewTextBoxColumn dgvcTipoRelacionClave;
        private DataGridViewTextBoxColumn dgvcIdTipoRelacion;
        private Panel panComercioExterior;
        private Button btnComercioExterior;
        private ComboBox cbClavePedimento;
        private Label label44;
        private ComboBox cbIncoterm;
        private Label label45;
        private TextBox txtObservacionesCE;
        private Label label46;
        private TextBox txtTipoCambioCE;
        private Label label47;
        private TextBox txtToralUsdCE;
        private Label label48;
        private Panel panMostrarCartaPorte;
        private PictureBox pictureBox2;
        private Button brnMostrarCartaPorte;
        private Panel panMostrarComercioExterior;
        private PictureBox pictureBox17;
        private Button btnMostrarComercioExterior;
        private FlowLayoutPanel flowLayoutPanel1;
        private ComboBox cbCertificadoOrigen;
        private Label label49;


        /// <summary>
        /// InitializeComponent runs first so every control exists before anything touches it.
        /// Helpers whose constructors take the branch id wait until Inicializar, because the branch
        /// is not known yet.
        /// </summary>
        public frmEditarCfdiFactura()
        {
            InitializeComponent();
            // The culture is built once and reused for every exchange rate parse.
            mexico = CultureInfo.CreateSpecificCulture("es-mx");
            ClassCfdi = new claseCfdiFacturaa();
            ClassArtPedim = new claseArticulosPedimentos();
            ClassTic = new claseTicketsa();
            ClassArt = new claseArticulosa();
            ClassCfdiLoc = new claseCfdiFacturaaLocal();
            ClassTicLoc = new claseTicketsaLocal();
            ClassImpueLoc = new claseImpuestosLocal();
            ClassRetLoc = new claseImpuestosRetencionesLocal();
            ClassPlantLoc = new claseArticulosPlantillasaLocal();
            ClassObjImpueLoc = new claseCatObjetoImpuestoLocal();
            ClassFolSuc = new claseCfdiFoliosPorSuc();
            ClassForLoc = new claseCatFormaDePagoLocal();
            ClassMetLoc = new claseCatMetodoDePagoLocal();
            ClassUsoLoc = new claseCatUsoCfdiLocal();
            ClassExpLoc = new claseCatExportacionLocal();
            ClassIncoterm = new claseCatIncoterm();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassCteDirLoc = new claseClientesDireccionesLocal();
            _ListRecibos = new List<modRecibosIds>();
            ClassImpor = new claseImportar();
            ClassC = new claseConexion();
            ClassS = new claseSpeculum();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            // Images come from the project resources and are kept in fields so the toggles can
            // compare against and reassign the same instances.
            _imgnuevo = Properties.Resources.nuevo32;
            _imgmodificar = Properties.Resources.modificar32;
            _imgcheck = Properties.Resources.check32;
            _imgabajo = Properties.Resources.abajo32;
            _imgarriba = Properties.Resources.arriba32;
        }

        #region EVENTOS PRINCIPALES

        /// <summary>
        /// Sizes the window to the primary screen's working area and spreads any extra width across
        /// the section panels.
        /// </summary>
        private void frmEditarCfdiFactura_Load(object sender, EventArgs e)
        {
            // The window sits 10 px left of the screen edge and is 20 px wider and 10 px taller
            // than the working area, so it overhangs the screen slightly.
            Location = new System.Drawing.Point(-10, 0);

            int width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            int height = Screen.PrimaryScreen.WorkingArea.Height + 10;
            Width = width;
            Height = height;

            // Width beyond 1010 px is added to each panel. With a 1366 px working area the width
            // is 1386, so resta is 376 and every section panel grows by 376 px. A width of 1000 or
            // less adds nothing.
            int resta = width > 1000 ? width - 1010 : 0;
            
            panEmisor.Width += resta;
            panReceptor.Width += resta;
            panTotal.Width += resta;
            panFormaPago.Width += resta;
            panArticulos.Width += resta;
            panRelacionados.Width += resta;
            panVehiculoTaller.Width += resta;
            panAdenda.Width += resta;
            panInfoExtra.Width += resta;
            panCartaPorte.Width += resta;
            panComercioExterior.Width += resta;
        }

        /// <summary>
        /// Form-level shortcuts. Keys.Next is Page Down and generates the CFDI, Insert picks a
        /// client, F1 and F2 toggle the carta porte and foreign trade sections, and Escape closes,
        /// which still goes through the closing confirmation.
        /// </summary>
        private void frmEditarCfdiFactura_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GenerarCFDI();
                    break;
                case Keys.Insert:
                    SeleccionarCliente();
                    break;
                case Keys.F1:
                    MostrarOcultarCartaPorte();
                    break;
                case Keys.F2:
                    MostrarOcultarComercioExterior();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Initialization runs on Shown, after Load has sized the window, and not in the
        /// constructor.
        /// </summary>
        private void frmEditarCfdiFactura_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Closing with an empty concept grid goes ahead at once and deletes nothing. Otherwise the
        /// user is asked, and a yes deletes the stored draft concepts before the form closes.
        /// </summary>
        private void frmEditarCfdiFactura_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The second argument is passed to the helper exactly as it stands.
            bool hayconceptos = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (hayconceptos)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "FACTURAS", "DESEA SALIR ?", this);
                if (_Respuesta)
                {
                    // The stored concepts are deleted only on a confirmed exit, so cancelling
                    // keeps them for the still-open form.
                    BorrarConceptos();
                    e.Cancel = false;
                }
                else
                {
                    // Setting Cancel keeps the form open with its grid and stored concepts
                    // unchanged.
                    e.Cancel = true;
                }
            }
        }

        #endregion EVENTOS PRINCIPALES


        #region TODOS LOS EVENTOS

        /// <summary>
        /// The same action as the Page Down shortcut.
        /// </summary>
        private void btnTimbrar_Click(object sender, EventArgs e)
        {
            GenerarCFDI();
        }

        private void brnMostrarCartaPorte_Click(object sender, EventArgs e)
        {
            MostrarOcultarCartaPorte();
        }

        private void btnMostrarComercioExterior_Click(object sender, EventArgs e)
        {
            MostrarOcultarComercioExterior();
        }

        private void btnRecibos_Click(object sender, EventArgs e)
        {
            SeleccionarTicket();
        }

        private void btnFacturas_Click(object sender, EventArgs e)
        {
            SeleccionarFactura();
        }

        private void btnCotizaciones_Click(object sender, EventArgs e)
        {
            SeleccionarCotizacion();
        }

        /// <summary>
        /// Each section button passes a fixed lowercase key to Expandir. Adding a section means
        /// adding a key that Expandir recognizes.
        /// </summary>
        private void btnEmisor_Click(object sender, EventArgs e)
        {
            Expandir("emisor");
        }

        private void btnReceptor_Click(object sender, EventArgs e)
        {
            Expandir("receptor");
        }

        private void btnTotal_Click(object sender, EventArgs e)
        {
            Expandir("total");
        }

        private void btnFormaPago_Click(object sender, EventArgs e)
        {
            Expandir("formapago");
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            Expandir("articulos");
        }

        private void btnRelacionados_Click(object sender, EventArgs e)
        {
            Expandir("relacionados");
        }

        private void btnVehiculoTaller_Click(object sender, EventArgs e)
        {
            Expandir("vehiculotaller");
        }

        private void btnAdenda_Click(object sender, EventArgs e)
        {
            Expandir("adenda");
        }

        private void btnInfoExtra_Click(object sender, EventArgs e)
        {
            Expandir("infoextra");
        }

        private void btnCartaPorte_Click(object sender, EventArgs e)
        {
            Expandir("cartaporte");
        }

        private void btnComercioExterior_Click(object sender, EventArgs e)
        {
            Expandir("comercioexterior");
        }

        private void btnSeleccionarClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void btnArtArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void btnArtModificar_Click(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        private void btnArtDescuentos_Click(object sender, EventArgs e)
        {
            AplicarDescuento();
        }

        private void btnArtClaveSat_Click(object sender, EventArgs e)
        {
            ModificarClaveSat();
        }

        private void btnArtPedimentos_Click(object sender, EventArgs e)
        {
            SeleccionarPedimentos();
        }

        private void btnArtFacturarConsumo_Click(object sender, EventArgs e)
        {
            FacturarConsumo();
        }

        private void btnArtBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        /// <summary>
        /// Double-clicking the grid does the same as the modify button and the Enter key.
        /// </summary>
        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        /// <summary>
        /// SuppressKeyPress stops the grid's own handling of the key. Without it Enter would also
        /// move to the next row and Delete would reach the grid's default handling.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ModificarDetalle();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    BorrarDetalle();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void PbMoneda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The ActiveControl check makes this react only while the user is working in the combo, so
        /// values set from code, such as when combos are filled, do not override the payment form.
        /// </summary>
        private void cbMetodoPago_SelectedValueChanged(object sender, EventArgs e)
        {
            if(ActiveControl == cbMetodoPago)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, which matches no case and
                // leaves the payment form unchanged.
                int metodo = Convert.ToInt32(cbMetodoPago.SelectedValue);
                switch (metodo)
                {
                    case 2:
                        // PPD SOLO SE PUEDE FACTURA CON CODIGO 99
                        int idsat = ClassForLoc.LeerIdForma("99");
                        // The combo is keyed by the local id, so the SAT code "99" is first
                        // translated with LeerIdForma.
                        cbFormaPago.SelectedValue = idsat;
                        break;
                }
            }
        }

        /// <summary>
        /// Pure toggle: a null Image means off and _imgcheck means on. Nothing else happens on
        /// click.
        /// </summary>
        private void pbDesglosarIva_Click(object sender, EventArgs e)
        {
            pbDesglosarIva.Image = pbDesglosarIva.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The check mark can change only with the "facturarretencion" permission. Totals are
        /// recalculated either way.
        /// </summary>
        private void pbRetener_Click(object sender, EventArgs e)
        {
            bool permiso = ClassAv.Permisos(ClassO.Permisos, "facturarretencion");
            if (permiso)
            {
                if (pbRetener.Image == null)
                {
                    pbRetener.Image = _imgcheck;
                }
                else
                {
                    pbRetener.Image = null;
                    // IMPORTANTE ELIMINAR LOS RETENIDOS CASO QUE SE QUITE EL CHCK
                    ClassS.UpdateConceptosCfdiResetRetenciones();
                }
            }
            // Recalculating after the reset keeps the totals in step with the retentions that were
            // just cleared.
            TotalRenglones();
        }

        private void pbFacturaLibre_Click(object sender, EventArgs e)
        {
            pbFacturaLibre.Image = pbFacturaLibre.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Runs on every keystroke while the box has focus. Typing "18.5" sets the rate to 18.5,
        /// while "abc" or an empty box sets it to 1, and the totals are recalculated each time.
        /// </summary>
        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            if(ActiveControl == txtTipoDeCambio)
            {
                if (!_MonedaMaster)
                {
                    try
                    {
                        _tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
                    }
                    catch (Exception)
                    {
                        _tipocambio = 1;
                    }
                    TotalRenglones();
                }
            }
        }

        private void btnFacturaRel_Click(object sender, EventArgs e)
        {
            SeleccionarFacturaRelacionada();
        }

        private void btnBorrarRel_Click(object sender, EventArgs e)
        {
            BorrarRelacionado();
        }

        private void btnTipoRelacion_Click(object sender, EventArgs e)
        {
            ResetTipoRelacion();
        }

        /// <summary>
        /// The key is suppressed before the row is removed so the grid does not act on Delete as
        /// well.
        /// </summary>
        private void dgvCfdisRelacionados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarRelacionado();
                    break;
            }
        }

        private void pbEmpleado_Click(object sender, EventArgs e)
        {
            SeleccionarEmpleado();
        }

        private void pbVehiculo_Click(object sender, EventArgs e)
        {
            SeleccionarVehiculo();
        }

        private void btnNuevoCartaPorte_Click(object sender, EventArgs e)
        {
            NuevaCartaPorte();
        }

        private void btnBorrarCartaPorte_Click(object sender, EventArgs e)
        {
            BorrarCartaPorte();
        }

        /// <summary>
        /// Enter moves focus around the payment section in a loop: payment form, then exportation,
        /// then payment method, then CFDI use, then reference, then conditions, and back to payment
        /// form.
        /// </summary>
        private void cbFormaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbExportacion.Focus();
                    break;
            }
        }

        private void cbExportacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbMetodoPago.Focus();
                    break;
            }
        }

        private void cbMetodoPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbUsoCFDI.Focus();
                    break;
            }
        }

        private void cbUsoCFDI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtReferencia.Focus();
                    break;
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCondiciones.Focus();
                    break;
            }
        }

        private void txtCondiciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbFormaPago.Focus();
                    break;
            }
        }

        /// <summary>
        /// In the vehicle section Enter goes from kilometers to warranty to warranty end. From
        /// there it jumps into the payment section loop.
        /// </summary>
        private void txtKms_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtGarantia.Focus();
                    break;
            }
        }

        private void txtGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtFinGarantia.Focus();
                    break;
            }
        }

        private void txtFinGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbFormaPago.Focus();
                    break;
            }
        }

        /// <summary>
        /// The addenda fields form their own Enter loop: addenda type, then supplier, then store,
        /// then date, then folio, and back to addenda type.
        /// </summary>
        private void cbAdenda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtAdeProveedor.Focus();
                    break;
            }
        }

        private void txtAdeProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtAdeTienda.Focus();
                    break;
            }
        }

        private void txtAdeTienda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtAdeFecha.Focus();
                    break;
            }
        }

        private void txtAdeFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtAdeFolio.Focus();
                    break;
            }
        }

        private void txtAdeFolio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbAdenda.Focus();
                    break;
            }
        }

        #endregion TODOS LOS EVENTOS


        #region METODOS

        /// <summary>
        /// Runs once when the form is first shown. It clears the global CFDIGenerado flag and
        /// validates the tax-object catalog, then reads the branch and terminal before building
        /// anything that needs them.
        /// </summary>
        private void Inicializar()
        {
            claseTemporalv.CFDIGenerado = false;
            ValidarObjetoImpuesto();
            // Early return when the catalog is empty. ClassO and the per-branch helpers then stay
            // null, and nothing is loaded into the form.
            if (_catobjimpuesto.Count == 0) return;
            // Everything below depends on _idsuco, so ClassO must be read before the per-branch
            // helpers are built.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            ClassAmbFactLoc = new claseAmbFacLocal(_idsuco);
            ClassAmbRestLoc = new claseAmbRestLocal(_idsuco);
            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            // The per-branch helpers and fields are set above, so the loading steps that follow
            // run after them.
            CargarEmisor();
            LlenarCombos();
            Limpiar();
            DeshabilitarMouseWheel();
            CargarTickets();
            SetAmbiente();
            CargarSucursal();
        }

        /// <summary>
        /// Joins the two delete scripts into one SQL string and runs it in a single LlamarSp call.
        /// Both the invoice concepts and the carta porte concepts are cleared together.
        /// </summary>
        private void BorrarConceptos()
        {
            string sql = ClassS.BorrarConceptosCfdiTodo();
            sql += ClassS.BorrarConceptosCartaPorteTodo();
            // The database name comes from branch and terminal, so branch 2 and terminal 5 give
            // "ccfdis2t5". Each terminal's drafts stay separate.
            string bd = $"ccfdis{_idsuco}t{_idtero}";
            ClassC.LlamarSp(bd, sql, "speculum");
        }

        #endregion METODOS
    }
}
