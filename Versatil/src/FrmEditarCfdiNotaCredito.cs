/*
 * Edits and stamps a credit note (nota de crédito) CFDI in a Windows form. When the form is first
 * shown, Inicializar checks the tax-object catalog, loads the branch, the issuer and the combo
 * boxes, and clears the staged concept tables. The user then fills in the receiver, the articles,
 * the related CFDIs and the payment fields. GenerarCFDI validates the form and copies its values
 * into the static fields of claseTemporalv, which act as shared state for the stamping step. It
 * then checks and locks the selected folio, runs a modal loader dialog with the "notacredito"
 * document type, and reads the stamp result back from claseTemporalv.CFDIGenerado. On success it
 * deletes the staged concepts and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiNotaCredito : Form
    {
        /// <summary>
        /// Shared helper used to check whether a grid has rows and to supply the mouse-wheel
        /// handler attached to the combo boxes.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Branch and terminal ids, taken from ClassO in Inicializar. They name the per-terminal
        /// database in BorrarConceptos and form the start of the folio lock text in BloquearFolio.
        /// </summary>
        int _idsuco;
        int _idtero;
        int _iddireccionmaster;
        /// <summary>
        /// Receiver chosen for the note. LimpiarReceptor sets it to 0, and GenerarCFDI uses it to
        /// load the client's credit days and to fill claseTemporalv.IdCliente.
        /// </summary>
        public int IdClienteMaster { get; set; }
        public string RazonClienteMaster { get; set; }
        /// <summary>
        /// es-MX culture used to parse the typed exchange rate, so the text is read the same way
        /// whatever the machine's regional settings are.
        /// </summary>
        System.Globalization.CultureInfo mexico;
        /// <summary>
        /// Note totals that GenerarCFDI copies unchanged into claseTemporalv before stamping.
        /// </summary>
        decimal _subtotal;
        decimal _descuentos;
        decimal _iva;
        decimal _ieps;
        decimal _retencionisr;
        decimal _retencioniva;
        decimal _retencioniep;
        decimal _total;
        decimal _montosrelacionados;
        /// <summary>
        /// True after Limpiar selects the primary currency; while it is true, typing in
        /// txtTipoDeCambio does not change _tipocambio.
        /// </summary>
        bool _MonedaMaster;
        int _idmonedadeventa;
        string _monedadeventa;
        /// <summary>
        /// SAT currency key; when it is "MXN", GenerarCFDI sends an exchange rate of "1" whatever
        /// the text box holds.
        /// </summary>
        string _monedaclave;
        decimal _tipocambio;
        /// <summary>
        /// Tax-object catalog read in ValidarObjetoImpuesto; if it is empty, Inicializar stops
        /// before loading anything else.
        /// </summary>
        Dictionary<int, string> _catobjimpuesto;
        public List<modRecibosIds> _ListRecibos { get; set; }
        /// <summary>
        /// Reset to false before the exit question in FormClosing and read after Alerta returns;
        /// the close goes ahead only if it is true by then.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Check image that marks retention as on in pbRetener; the two arrows show whether a
        /// section panel is expanded.
        /// </summary>
        Image _ImgCheck;
        Image _ImgAbajo;
        Image _ImgArriba;
        claseCfdiFoliosPorSuc ClassFoliosSuc;
        claseCfdiPacs ClassPacs;
        claseCfdiFacturaa ClassCfdi;
        claseCfdiFacturaglobal ClassFG;
        claseCfdiNotacredito ClassNC;
        claseArticulosPedimentos ClassArtPedim;
        claseTicketsa ClassTic;
        claseCotizaciones ClassCot;
        /// <summary>
        /// Created only in Inicializar with the argument 1; it supplies the branch, the terminal
        /// and the user permissions, so pbRetener_Click depends on Inicializar having run.
        /// </summary>
        claseMireDor ClassO;
        claseSpeculum ClassS;
        claseSucursalesaLocal ClassSucLoc;
        claseCfdiFacturaaLocal ClassCfdiLoc;
        claseCfdiFacturaglobalLocal ClassFGLoc;
        claseCfdiNotacreditoLocal ClassNCLoc;
        claseTicketsaLocal ClassTicLoc;
        claseImpuestosLocal ClassImpueLoc;
        claseImpuestosRetencionesLocal ClassRetLoc;
        claseArticulosaLocal ClassArtLoc;
        claseClientesaLocal ClassCteLoc;
        claseClientesDireccionesLocal ClassCteDirLoc;
        claseArticulosPlantillasaLocal ClassPlantillas;
        claseCatFormaDePagoLocal ClassForLoc;
        claseCatMetodoDePagoLocal ClassMetLoc;
        claseCatUsoCfdiLocal ClassUsos;
        claseCatTipoRelacionLocal ClassRelacion;
        claseCatRegimenFiscalLocal ClassRegLoc;
        claseCatExportacionLocal ClassExportacion;
        claseCatObjetoImpuestoLocal ClassObjImpueLoc;
        /// <summary>
        /// Two separate currency instances; Limpiar takes the note's starting currency, key, icon
        /// and symbol from ClassM1Loc.
        /// </summary>
        claseMonedasLocal ClassM1Loc;
        claseMonedasLocal ClassM2Loc;
        claseAmbArtLocal ClassAmbArtLoc;
        claseAmbRestLocal ClassAmbRestLoc;
        claseAssortedv ClassAv;
        claseConexion ClassC;

        private System.ComponentModel.IContainer components;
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
        private TextBox txtTotales;
        private PictureBox pbRetener;
        private Label label16;
        private Panel panel9;
        private Label lblTotalM1;
        private TextBox txtTotalM1;
        private TextBox txtTipoDeCambio;
        private Label label4;
        private DataGridView dgvCfdisRelacionados;
        private Label label18;
        private TextBox txtSubtotal;
        private Label lblTotalFinal;
        private TextBox txtTotal;
        private Label label20;
        private TextBox txtIva;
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
        private Button btnFactura;
        private Button btnBorrarRelacionado;
        private ComboBox cbFolio;
        private Label label7;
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
        private Button btnSeleccionarArticulos;
        private Button btnBorrarArticulos;
        private Button btnModificarArticulos;
        private Button btnSeleccionarClientes;
        private Button btnTipoRelacion;
        private Button btnNotaCredito;
        private Button btnFacturaGlobal;
        private TextBox txtMontoRelacionado;
        private Label label1;
        private ComboBox cbExportacion;
        private Label label5;
        /// <summary>
        /// Columns of the concept grid; dgvcCantidad2 and dgvcUM2 are shown only when the branch
        /// uses binary inventory.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUM;
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcUM2;
        private DataGridViewTextBoxColumn dgvcCodigoMostrar;
        private DataGridViewTextBoxColumn dgvcClaveProdSer;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPrecioUnitario;
        private DataGridViewTextBoxColumn dgvcImporteUnitario;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcDescuentoPorciento;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdTemporal;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnCotizaciones;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnRecibos;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnTimbrar;
        private Panel panel5;
        private PictureBox pictureBox5;
        private Button btnFacturas;
        private Button btnDescuentos;
        /// <summary>
        /// Columns of the related-CFDI grid; only edits in dgvcMontoRelacionado trigger a new sum
        /// of the amounts.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCfdiRel;
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcUuidRelacionado;
        private DataGridViewTextBoxColumn dgvcMonedaRelacionado;
        private DataGridViewTextBoxColumn dgvcMontoRelacionado;
        private DataGridViewTextBoxColumn dgvcTipoRelacion;
        private DataGridViewTextBoxColumn dgvcTipoRelacionClave;
        private DataGridViewTextBoxColumn dgvcIdTipoRelacion;
        private DataGridViewTextBoxColumn dgvcTipoCfdiInt;
        private DataGridViewTextBoxColumn dgvcIdCfdiRelacionado;
        private DataGridViewTextBoxColumn dgvcIdSucursalRelacionado;
        private DataGridViewTextBoxColumn dgvcIdTerminalRelacionado;

        /// <summary>
        /// Builds the helper objects that need no branch id. ClassO, ClassSucLoc and ClassAmbArtLoc
        /// wait for Inicializar, and ClassForLoc and ClassMetLoc start without an id so Limpiar can
        /// read the favorite payment form and method from them.
        /// </summary>
        public frmEditarCfdiNotaCredito()
        {
            InitializeComponent();
            _ImgCheck = Properties.Resources.check32;
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgArriba = Properties.Resources.arriba32;
            ClassCfdi = new claseCfdiFacturaa();
            ClassFG = new claseCfdiFacturaglobal();
            ClassNC = new claseCfdiNotacredito();
            ClassArtPedim = new claseArticulosPedimentos();
            ClassTic = new claseTicketsa();
            ClassS = new claseSpeculum();
            ClassCfdiLoc = new claseCfdiFacturaaLocal();
            ClassFGLoc = new claseCfdiFacturaglobalLocal();
            ClassNCLoc = new claseCfdiNotacreditoLocal();
            ClassTicLoc = new claseTicketsaLocal();
            ClassImpueLoc = new claseImpuestosLocal();
            ClassRetLoc = new claseImpuestosRetencionesLocal();
            ClassPlantillas = new claseArticulosPlantillasaLocal();
            ClassObjImpueLoc = new claseCatObjetoImpuestoLocal();
            ClassFoliosSuc = new claseCfdiFoliosPorSuc();
            ClassForLoc = new claseCatFormaDePagoLocal();
            ClassMetLoc = new claseCatMetodoDePagoLocal();
            ClassUsos = new claseCatUsoCfdiLocal();
            ClassExportacion = new claseCatExportacionLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassCteDirLoc = new claseClientesDireccionesLocal();
            _ListRecibos = new List<modRecibosIds>();
            // In es-MX the decimal separator is a point, so "17.25" parses as 17.25.
            mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-MX");
            ClassAmbRestLoc = new claseAmbRestLocal();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        /// <summary>
        /// Fills the primary screen's working area with a small overhang. For a working width of
        /// 1366, w = 1386 and n = 376, so each section panel grows by 376; when w is 1000 or less,
        /// n = 0 and the panels keep their designer width.
        /// </summary>
        private void frmEditarCfdiNotaDeCredito_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);

            int w = (Screen.PrimaryScreen.WorkingArea.Width) + 20;
            int h = (Screen.PrimaryScreen.WorkingArea.Height) + 10;

            Width = w;
            Height = h;

            int n = w > 1000 ? w - 1010 : 0;

            panEmisor.Width += n;
            panReceptor.Width += n;
            panTotal.Width += n;
            panFormaPago.Width += n;
            panArticulos.Width += n;
            panRelacionados.Width += n;
            panInfoExtra.Width += n;
        }
        /// <summary>
        /// Form-wide shortcuts: PageDown stamps the note, Insert opens client selection, and Escape
        /// closes the form, which goes through the exit confirmation in FormClosing.
        /// </summary>
        private void frmEditarCfdiNotaDeCredito_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.PageDown:
                    {
                        GenerarCFDI();
                        break;
                    }

                case Keys.Insert:
                    {
                        SeleccionarCliente();
                        break;
                    }

                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
            }
        }
        /// <summary>
        /// Initialization runs once the form is first displayed, so the error alert and Close in
        /// ValidarObjetoImpuesto act on a window that is already open.
        /// </summary>
        private void frmEditarCfdiNotaDeCredito_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// The exit question appears only while the concept grid has rows; an empty grid closes
        /// without asking and without deleting the staged concepts.
        /// </summary>
        private void frmEditarCfdiNotaDeCredito_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool rowswithdata = ClassAb.GridWhithRows(dgvDetalle, 0);   // Asignamos si el Grid tiene renglones

            if (rowswithdata == true)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.PREGUNTA, "NOTA DE CREDITO", "DESEA SALIR ?", this);

                if (_Respuesta == true)
                {
                    // On a confirmed exit the staged concept and carta porte rows for this
                    // terminal are deleted before the form closes.
                    BorrarConceptos();   // Borarmos todos los conceptos del Speculum de la Agenda
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        
        private void btnTimbrar_Click(object sender, EventArgs e)
        {
            GenerarCFDI();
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
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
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
        private void btnCartaPorte_Click(object sender, EventArgs e)
        {
            Expandir("cartaporte");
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
        private void btnSeleccionarClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        private void btnSeleccionarArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        private void btnModificarArticulos_Click(object sender, EventArgs e)
        {
            ModificarDetalle();
        }
        private void btnDescuentos_Click(object sender, EventArgs e)
        {
            AplicarDescuento();
        }
        private void btnBorrarArticulos_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }
        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }
        /// <summary>
        /// Enter edits and Delete removes the current concept; SuppressKeyPress keeps the grid from
        /// also moving to the next row or acting on the key itself.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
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
        /// The button image doubles as the retention flag: null means off and the check image means
        /// on. Without the "facturarretencion" permission nothing toggles, but the totals are still
        /// recalculated.
        /// </summary>
        private void pbRetener_Click(object sender, EventArgs e)
        {
            bool perm = ClassAv.Permisos(ClassO.Permisos, "facturarretencion");
            if (perm == true)
            {
                if (pbRetener.Image == null)
                {
                    pbRetener.Image = _ImgCheck;
                }
                else
                {
                    pbRetener.Image = null;
                    // Turning retention off also resets the retentions already stored on the
                    // staged concepts, so the recalculation that follows no longer includes them.
                    ClassS.UpdateConceptosCfdiResetRetenciones();
                }
            }
            TotalRenglones();
        }

        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            // Recalculates only while the user is typing in the box, so text set by code does not
            // trigger it, and only when the note is not in the primary currency.
            if (ActiveControl == txtTipoDeCambio)
            {
                if (_MonedaMaster == false)
                {
                    try
                    {
                        _tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
                    }
                    catch (Exception)
                    {
                        // Text that does not parse falls back to a rate of 1; "abc" gives 1, while
                        // "17.5" gives 17.5.
                        _tipocambio = 1;
                    }
                    TotalRenglones();
                }
            }
        }

        
        private void btnFactura_Click(object sender, EventArgs e)
        {
            SeleccionarFacturaRelacionada();
        }
        private void btnFacturaGlobal_Click(object sender, EventArgs e)
        {
            SeleccionarFacturaGlobalRelacionada();
        }
        private void btnNotaCredito_Click(object sender, EventArgs e)
        {
            SeleccionarNotaRelacionada();
        }
        private void btnBorrarRelacionado_Click(object sender, EventArgs e)
        {
            BorrarRelacionado();
        }
        private void btnTipoRelacion_Click(object sender, EventArgs e)
        {
            ResetTipoRelacion();
        }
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
        /// <summary>
        /// Runs only when the grid still has focus or no mouse button is pressed, which skips edits
        /// ended by clicking another control; of all columns, only the amount column triggers
        /// SumarMontos.
        /// </summary>
        private void dgvCfdisRelacionados_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl == dgvCfdisRelacionados || MouseButtons == MouseButtons.None)
            {
                string col = dgvCfdisRelacionados.Columns[e.ColumnIndex].Name;

                switch (col)
                {
                    case "dgvcMontoRelacionado":
                        SumarMontos();
                        break;
                }
            }
        }

        /// <summary>
        /// Enter moves focus around a fixed loop: forma de pago, exportación, método de pago, uso
        /// CFDI, referencia, condiciones, and back to forma de pago.
        /// </summary>
        private void cbFormaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        cbExportacion.Focus();
                        break;
                    }
            }
        }

        private void cbExportacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        cbMetodoPago.Focus();
                        break;
                    }
            }
        }
        private void cbMetodoPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        cbUsoCFDI.Focus();
                        break;
                    }
            }
        }

        private void cbUsoCFDI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtReferencia.Focus();
                        break;
                    }
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtCondiciones.Focus();
                        break;
                    }
            }
        }

        private void txtCondiciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        cbFormaPago.Focus();
                        break;
                    }
            }
        }

        #region "Metodos"
        /// <summary>
        /// Order matters: ClassO must exist before the branch-based helpers are built; CargarEmisor
        /// needs ClassSucLoc; and Limpiar needs the combos filled first so its favorite values can
        /// be selected.
        /// </summary>
        void Inicializar()
        {
            // The shared stamp flag starts as false, so GenerarCFDI sees true only if the loader
            // dialog for this note sets it.
            claseTemporalv.CFDIGenerado = false;

            {
                // Runs before anything else; if the tax-object catalog is empty the form closes
                // and nothing else is loaded.
                ValidarObjetoImpuesto();
                if (_catobjimpuesto.Count == 0) return;

                // Iniciar Clase de Catlogos
                ClassO = new claseMireDor(1);

                _idsuco = ClassO.IdSucursal;
                _idtero = ClassO.IdTerminal;

                // Iniciar Clase Principal
                ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
                ClassSucLoc = new claseSucursalesaLocal(_idsuco);

                // Se restringe la opcion si es binario
                dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
                dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;

                // Cargar los datos de la Empresa Emisora
                CargarEmisor();

                // Llenar los Combobox necesarios
                LlenarCombos();

                // Inicializar Captura
                Limpiar();

                // Evitar que los combobox escuchen el mouse
                DeshabilitarMouseWheel();

                CargarSucursal();
            }
        }
        /// <summary>
        /// Joins the SQL that deletes all staged CFDI concepts and carta porte rows and runs it in
        /// a single call. For branch 3 and terminal 2, the target database is "ccfdis3t2".
        /// </summary>
        void BorrarConceptos()
        {
            string sql = ClassS.BorrarConceptosCfdiTodo();
            sql += ClassS.BorrarConceptosCartaPorteTodo();
            string basedatos = "ccfdis" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(basedatos, sql, "speculum");
        }
        /// <summary>
        /// Attaches the shared handler to the mouse-wheel event of these four combo boxes, so
        /// scrolling over them runs that handler as well.
        /// </summary>
        void DeshabilitarMouseWheel()
        {
            cbFolio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbFormaPago.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMetodoPago.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUsoCFDI.MouseWheel += ClassAb.combobox_MouseWheel;
        }
        /// <summary>
        /// Close only asks the form to close and then returns, so Inicializar must check the
        /// catalog count itself to stop loading.
        /// </summary>
        void ValidarObjetoImpuesto()
        {
            _catobjimpuesto = ClassObjImpueLoc.LeerCatFormateado();

            bool conteo = _catobjimpuesto.Count > 0;

            if (conteo == false)
            {
                ClassAv.Alerta(TipoAlerta.ERROR, "FACTURAS", "OBJETO DE IMPUESTO NO LEIDO");
                Close();
            }
        }
        /// <summary>
        /// Maps each section name to its expanded height; a name with no case leaves every panel
        /// unchanged.
        /// </summary>
        void Expandir(string pan)
        {
            switch (pan)
            {
                case "emisor":
                    ExpandirPanel(panEmisor, 300, pan);
                    break;
                case "receptor":
                    ExpandirPanel(panReceptor, 350, pan);
                    break;
                case "total":
                    ExpandirPanel(panTotal, 300, pan);
                    break;
                case "formapago":
                    ExpandirPanel(panFormaPago, 450, pan);
                    break;
                case "articulos":
                    ExpandirPanel(panArticulos, 450, pan);
                    break;
                case "relacionados":
                    ExpandirPanel(panRelacionados, 400, pan);
                    break;
                case "infoextra":
                    ExpandirPanel(panInfoExtra, 300, pan);
                    break;
            }
        }
        /// <summary>
        /// A panel not at the given height is collapsed (the designer's 50, which Mono's font
        /// scaling makes 54): a click expands it to that height, and an expanded one collapses back
        /// to 50; the arrow icon follows the new state.
        /// </summary>
        void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            // With altura 300, a panel at 50 expands to 300 and its button shows the up arrow; a
            // panel at 300 returns to 50 and shows the down arrow.
            bool tamano = pan.Height != altura;
            pan.Height = tamano == true ? altura : 50;

            // The icon is picked by the same key, so panstr must name the panel that was passed
            // in.
            switch (panstr)
            {
                case "emisor":
                    btnEmisor.Image = tamano == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "receptor":
                    btnReceptor.Image = tamano == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "total":
                    btnTotal.Image = tamano == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "formapago":
                    btnFormaPago.Image = tamano == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "articulos":
                    btnArticulos.Image = tamano == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "relacionados":
                    btnRelacionados.Image = tamano == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "infoextra":
                    btnInfoExtra.Image = tamano == true ? _ImgArriba : _ImgAbajo;
                    break;
            }
        }
        /// <summary>
        /// Stamps the note. It validates the form, copies every value the stamping step needs into
        /// claseTemporalv, checks and locks the folio, and runs the loader dialog. It closes the
        /// form only when the shared flag reports success.
        /// </summary>
        void GenerarCFDI()
        {
            bool validar = ValidarTodo();

            if (validar == false)
            {
                return;
            }

            // Iniciamos la clase de clientes
            ClassCteLoc = new claseClientesaLocal(IdClienteMaster);

            // Combines the date from dtpFecha with the time of day from dtpHora.
            DateTime Hoy = dtpFecha.Value.Date + dtpHora.Value.TimeOfDay;

            claseTemporalv.IdSucursal = _idsuco;
            claseTemporalv.IdCliente = IdClienteMaster;
            claseTemporalv.Cliente = RazonClienteMaster;
            // The emission time is five minutes earlier than the chosen moment (10:00 is sent as
            // 09:55), and the payment date adds the client's credit days (30 days after the first
            // of a month is the 31st).
            claseTemporalv.FechaEmision = Hoy.AddMinutes(-5);
            claseTemporalv.FechaPago = Hoy.AddDays(ClassCteLoc.DiasCredito);
            // Each combo id is resolved through its catalog into an upper-case description and a
            // SAT key; these calls replace the helpers that Limpiar used.
            claseTemporalv.IdForma = Convert.ToInt32(cbFormaPago.SelectedValue);
            ClassForLoc = new claseCatFormaDePagoLocal(claseTemporalv.IdForma);
            claseTemporalv.FormaDePago = ClassForLoc.DescripcionInterna.ToUpper();
            claseTemporalv.FormaDePagoClave = ClassForLoc.Clave;
            claseTemporalv.IdMetodo = Convert.ToInt32(cbMetodoPago.SelectedValue);
            ClassMetLoc = new claseCatMetodoDePagoLocal(claseTemporalv.IdMetodo);
            claseTemporalv.MetodoDePago = ClassMetLoc.Descripcion.ToUpper();
            claseTemporalv.MetodoDePagoClave = ClassMetLoc.Clave;
            claseTemporalv.IdUso = Convert.ToInt32(cbUsoCFDI.SelectedValue);
            ClassUsos = new claseCatUsoCfdiLocal(claseTemporalv.IdUso);
            claseTemporalv.UsoCfdi = ClassUsos.Descripcion.ToUpper();
            claseTemporalv.UsoCfdiClave = ClassUsos.Clave;
            claseTemporalv.IdExportacion = Convert.ToInt32(cbExportacion.SelectedValue);
            ClassExportacion = new claseCatExportacionLocal(claseTemporalv.IdExportacion);
            claseTemporalv.Exportacion = ClassExportacion.Descripcion.ToUpper();
            claseTemporalv.ExportacionClave = ClassExportacion.Clave;
            claseTemporalv.IdMoneda = _idmonedadeventa;
            claseTemporalv.Moneda = _monedadeventa;
            claseTemporalv.MonedaClave = _monedaclave;
            claseTemporalv.TipoDeCambio = txtTipoDeCambio.Text.Trim();

            if (_monedaclave == "MXN")
            {
                claseTemporalv.TipoDeCambio = "1";
            }

            claseTemporalv.ReferenciaDeCuenta = txtReferencia.Text.Trim();
            claseTemporalv.Condiciones = txtCondiciones.Text.Trim();
            claseTemporalv.Subtotal = _subtotal;
            claseTemporalv.IvaTotal = _iva;
            claseTemporalv.IepsTotal = _ieps;
            claseTemporalv.RetencionISR = _retencionisr;
            claseTemporalv.RetencionIVA = _retencioniva;
            claseTemporalv.RetencionIEP = _retencioniep;
            claseTemporalv.Total = _total;
            claseTemporalv.DesglosarIva = true;
            claseTemporalv.ComentariosDeTicket = txtComentarios.Text.Trim();

            // Related CFDIs are loaded before the folio is checked and locked, so the lock is
            // taken only once every value is in place.
            ConceptosRelacionados();    // Se cargan los cfdis relacionados

            // Validamos que nadie ha ocupado el folio
            validar = ValidarOcupado();

            if (validar == true)
            {
                validar = BloquearFolio();
            }

            // Se genera el CFDI
            if (validar == true)
            {
                // Extraer el idfolios del combobox de folios
                int idfolios = Convert.ToInt32(cbFolio.SelectedValue);

                // Mandamos los datos al cuadro de espera para hacer la llamada WebSService
                using (frmLoaderCfdis frm = new frmLoaderCfdis())
                {
                    frm._IdFolios = idfolios;
                    frm._TipoDoc = "notacredito";
                    frm.Mensaje = "NOTA DE CREDITO";
                    frm.ShowDialog();
                }

                validar = claseTemporalv.CFDIGenerado; // Leemos si fue posible timbrar la factura
            }

            if (validar == true)
            {
                // Actualizar los timbres
                ConsultarSaldoTimbres();

                // Borrar concetos del speculum
                BorrarConceptos();

                // Limpiar
                dgvDetalle.Rows.Clear();

                // Cerrar la Venta
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.ERROR, "NOTAS DE CREDITO", claseTemporalv.RespuestaAlerta);
            }
        }
        /// <summary>
        /// Writes the lock text "branch|terminal|yyyy-MM-dd HH:mm:ss" to the selected folio, for
        /// example "3|2|" followed by the current local time, and returns whether the update
        /// succeeded.
        /// </summary>
        bool BloquearFolio()
        {
            // Extraer el idfolios del combobox de folios
            int idfolios = Convert.ToInt32(cbFolio.SelectedValue);

            string tmps1 = string.Empty;
            tmps1 += _idsuco.ToString() + "|";
            tmps1 += _idtero.ToString() + "|";
            tmps1 += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            bool update = ClassFoliosSuc.UpdateCfdiFolios(idfolios, 1, tmps1);

            return update;
        }
        /// <summary>
        /// Resets the form for a new note. It empties the five staged tables (concepts, transfers,
        /// retentions, related CFDIs and customs entries), sets the date and time to now, and
        /// clears the receiver. It then reselects the favorite payment form and method and the
        /// first uso CFDI, and switches back to the primary currency.
        /// </summary>
        void Limpiar()
        {
            // Borrados los temporales
            ClassS.BorrarConceptosCfdi();
            ClassS.BorrarConceptosCfdiTraslados();
            ClassS.BorrarConceptosCfdiRetenciones();
            ClassS.BorrarConceptosCfdiRelacionados();
            ClassS.BorrarConceptosCfdiPedimentos();            

            dtpFecha.Value = DateTime.Now;
            dtpHora.Value = DateTime.Now;

            LimpiarReceptor();
            cbFormaPago.SelectedValue = ClassForLoc.LeerFormaFavoritaId();
            txtReferencia.Clear();
            cbMetodoPago.SelectedValue = ClassMetLoc.LeerMetodoFavoritoId();
            // Setting SelectedIndex to 0 requires the uso CFDI combo to have at least one item; on
            // an empty combo it throws.
            cbUsoCFDI.SelectedIndex = 0;
            txtCondiciones.Clear();

            dgvCfdisRelacionados.Rows.Clear();

            CargarMonedas();
            _MonedaMaster = true;
            _idmonedadeventa = ClassM1Loc.IdMoneda;
            _monedadeventa = ClassM1Loc.Descripcion;
            _monedaclave = ClassM1Loc.ClaveSat;
            pbMoneda.Image = ClassM1Loc.Icono;
            lblMoneda.Text = ClassM1Loc.Simbolo;

            dgvDetalle.Rows.Clear();
            txtTotales.Clear();
            dgvDetalle.Focus();
        }
        /// <summary>
        /// Shows the row count in the section button, for example "ARTICULOS | 3"; with no rows the
        /// label stays "ARTICULOS".
        /// </summary>
        void MostrarArticulos()
        {
            btnArticulos.Text = "ARTICULOS";

            bool rowswithdata = ClassAb.GridWhithRowsSel(dgvDetalle, 0);

            if (rowswithdata == true)
            {
                btnArticulos.Text = "ARTICULOS | " + dgvDetalle.RowCount.ToString();
            }
        }
        void CargarEmisor()
        {
            btnEmisor.Text= "EMISOR | " + ClassSucLoc.NombreComercial;

            txtNombreComercialEmisor.Text = ClassSucLoc.NombreComercial;
            txtRazonSocialEmisor.Text = ClassSucLoc.RazonSocial;
            ClassRegLoc = new claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);
            txtRegimenFiscalEmisor.Text = ClassRegLoc.Clave + " | " + ClassRegLoc.Descripcion;

            string cp = string.Empty;

            // The postal code is added only when it is not blank; "64000" becomes " CP64000" at
            // the end of the address.
            if (ClassSucLoc.CPExpedicion.Trim().Length > 0)
            {
                cp = " CP" + ClassSucLoc.CPExpedicion;
            }

            // Address parts are joined with single spaces, so a blank part leaves a double space
            // in the text.
            string tmps1 = ClassSucLoc.CalleExpedicion + " " + ClassSucLoc.NumExtExpedicion + " " + ClassSucLoc.NumIntExpedicion + " " + ClassSucLoc.ColoniaExpedicion + " " + ClassSucLoc.MunicipioExpedicion + cp;
            txtDireccionEmisor.Text = tmps1;
        }
        /// <summary>
        /// Clears the receiver both on the form and in the shared claseTemporalv fields, so no
        /// earlier client carries over into the next stamp.
        /// </summary>
        void LimpiarReceptor()
        {
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;
            txtNombreComercialReceptor.Text = string.Empty;
            txtRazonSocialReceptor.Text = string.Empty;
            txtRegimenFiscalReceptor.Text = string.Empty;
            txtDireccionReceptor.Text = string.Empty;
            btnReceptor.Text = "RECEPTOR";
            IdClienteMaster = 0;
            RazonClienteMaster = string.Empty;
        }
        /// <summary>
        /// Shows the receiver's tax regime as "key | description", in the same format used for the
        /// issuer.
        /// </summary>
        void CargarRegimenReceptor(int idregimen)
        {
            ClassRegLoc = new claseCatRegimenFiscalLocal(idregimen);
            txtRegimenFiscalReceptor.Text = ClassRegLoc.Clave + " | " + ClassRegLoc.Descripcion;
        }
        #endregion "Metodos"
    }
}
