/*
 * Drives a full-screen Windows Forms editor for a CFDI invoice by wiring menu items, keys, panel
 * buttons and picture boxes to helper methods that handle the customer, items, discounts, customs
 * entries, related invoices, vehicle, employee and finally the CFDI itself. Setup runs in order:
 * the constructor creates the helper objects and icons, Load stretches the window and its panels
 * to the screen, and Shown runs Inicializar. Inicializar checks the tax object catalogue, then
 * loads the branch, issuer, combos, saved order and folios. Concept data sits in auxiliary tables
 * reached through ClassS, which are emptied when the user confirms leaving with rows in the grid.
 * Several toggles keep their on/off state only in a picture box's Image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalviVan;
using System.Globalization;
using System.ComponentModel.Design;

namespace Versatil
{
    public partial class frmEditarCfdiFacturaTEN : Form
    {
        /// <summary>
        /// Created at field initialization, before the constructor body runs; it supplies the grid
        /// row check used on closing and the shared combo mouse-wheel handler.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        //CLASES LOCALES
        int _idsuco; //id de la sucursal
        int _idtero; //id de la terminal
        int _iddireccionmaster; //iddireccion del emisor
        /// <summary>
        /// Used to parse the exchange-rate text, so separators follow es-MX rules, e.g. "17.25"
        /// reads as 17.25.
        /// </summary>
        CultureInfo mexico; // configuraciones regionales mexico
        //VEHICULO SELECCIONADO
        int _IdVehiculo;
        string _DescripcionVehiculo;
        //EMPLEADO SELECCIONADO
        int _IdEmpleado;
        string _NombreEmpleado;
        //VALORES DE RETORNO
        public int _IdOrdenDeTrabajo { get; set; }
        public int _IdClienteMaster { get; set; }
        public string _RazonClienteMaster { get; set; }
        public List<string> _TicketsSeleccionados { get; set; }
        //TOTAL DE LOS RENGLONES CONCEPTOS
        decimal _subtotal;
        decimal _descuentos;
        decimal _iva;
        decimal _ieps;
        decimal _retencionisr;
        decimal _retencioniva;
        decimal _retencioniep;
        decimal _total;
        //TIPO DE CAMBIO DE LAS FACTURAS
       
        bool _MonedaMaster; // indica si la factura esta en moneda local o no
        /// <summary>
        /// _MonedaMaster gates txtTipoDeCambio_TextChanged: only while it is false does typing
        /// update _tipocambio and recompute the totals.
        /// </summary>
        int _idmonedadeventa;
        string _monedadeventa;
        string _monedaclave;
        /// <summary>
        /// Falls back to 1 when the exchange-rate text does not parse, for example when the box is
        /// empty.
        /// </summary>
        decimal _tipocambio;


        //OBJETO IMPUESTO
        Dictionary<int, string> _catobjimpuesto;
        //cada una de estas lleva una imagen
        Image _ImgCheck;
        /// <summary>
        /// _ImgArriba marks an expanded panel's button and _ImgAbajo a collapsed one; _ImgCheck is
        /// the on-mark for the toggle picture boxes, whose state is simply whether Image is null.
        /// </summary>
        Image _ImgAbajo;
        Image _ImgArriba;
        //respuesta de un mensaje, si o no
        public bool _Respuesta { get; set; }
        //CLASES CFDI
        claseCfdiFoliosPorSuc ClassFoliosSuc;
        claseCfdiPacs ClassPacs;
        claseCfdiFacturaa ClassCfdi;
        claseArticulosPedimentos ClassArtPedim;
        clasePedimentosa ClasPedim;
        /// <summary>
        /// Built in Inicializar with the argument 1 rather than in the constructor; its IdSucursal
        /// and IdTerminal feed _idsuco and _idtero.
        /// </summary>
        claseMireDor ClassO;
        /// <summary>
        /// Works on the auxiliary concept tables, both to reset withholdings and to delete all six
        /// tables when the form closes.
        /// </summary>
        claseSpeculum ClassS;
        claseSucursalesaLocal ClassSucLoc;
        claseNorriDor ClassTaller;
        claseCfdiFacturaaLocal ClassCfdiLoc;
        claseImpuestosLocal ClassImpueLoc;
        claseImpuestosRetencionesLocal ClassRetLoc;
        claseArticulosaLocal ClassArtLoc;
        claseClientesaLocal ClassCteLoc;
        claseClientesDireccionesLocal ClassCteDirLoc;
        claseCatFormaDePagoLocal ClassFormas;
        claseCatMetodoDePagoLocal ClassMetodos;
        claseCatUsoCfdiLocal ClassUsos;
        claseCatTipoRelacionLocal ClassRelacion;
        claseCatExportacionLocal ClassExportacion;
        claseCatRegimenFiscalLocal ClassRegimenLocal;
        claseCatObjetoImpuestoLocal ClassObjImpueLoc;
        claseMonedasLocal ClassM1Loc;
        claseMonedasLocal ClassM2Loc;
        claseEmpleadosLocal ClassEmpleLoc;
        //CLASES TEMPORALES
        claseAssortedv ClassAv;
        /// <summary>
        /// ClassAv shows the alerts used here, both the informative kind and the yes/no question.
        /// </summary>
        ClaseAssortedDataTables ClassAd;
        //CONEXIONES
        claseConexion ClassC;

        //CONTROLES
        private Panel panEmisor;
        private ToolStripMenuItem toolPiezaBratador;
        private ToolStripMenuItem toolServicioBratador;

        #region EVENTOS DE FORMA

        /// <summary>
        /// Creates the helper objects and caches the three icons from resources, while ClassO and
        /// ClassSucLoc wait for Inicializar because they need the branch loaded there. The last
        /// call hooks shared form, button, combo and checkbox behaviour, so it must follow
        /// InitializeComponent, which creates those controls.
        /// </summary>
        public frmEditarCfdiFacturaTEN()
        {
            InitializeComponent(); //iniciliza 
            mexico = CultureInfo.CreateSpecificCulture("es-mx");
            ClassFoliosSuc = new claseCfdiFoliosPorSuc();
            ClassCfdi = new claseCfdiFacturaa();
            ClassArtPedim = new claseArticulosPedimentos();
            ClassS = new claseSpeculum();
            ClassTaller = new claseNorriDor();
            ClassCfdiLoc = new claseCfdiFacturaaLocal();
            ClassImpueLoc = new claseImpuestosLocal();
            ClassRetLoc = new claseImpuestosRetencionesLocal();
            ClassObjImpueLoc = new claseCatObjetoImpuestoLocal();
            ClassCteDirLoc = new claseClientesDireccionesLocal();
            ClassFormas = new claseCatFormaDePagoLocal();
            ClassMetodos = new claseCatMetodoDePagoLocal();
            ClassUsos = new claseCatUsoCfdiLocal();
            ClassExportacion = new claseCatExportacionLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassAv = new claseAssortedv();
            ClassAd = new ClaseAssortedDataTables();
            ClassC = new claseConexion();
            _ImgCheck = Properties.Resources.check32;
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgArriba = Properties.Resources.arriba32;
            claseFormaPadrev.AsignarEventosYPropiedades(this); //asgina de manera genera, eventos de form, botones, combos, checkbox
        }

        private void frmEditarCfdiFacturaTEN_Load(object sender, EventArgs e)
        {
            // OBTIENE EL ANCHO DE LA PANTALLA
            Location = new Point(-10, 0);
            int anchoPantalla = Screen.PrimaryScreen.WorkingArea.Width + 20; //PIXELES DE LA PANTALLA + 20
            int altoPantalla = Screen.PrimaryScreen.WorkingArea.Height + 10;
            Width = anchoPantalla;
            Height = altoPantalla; 

            //REDIMENSIONA LOS PANELES INTERNOS DEL FORMULARIO, CUANDO EL ANCHO ES MAYOR A 1000
            int dif = anchoPantalla > 1000 ? anchoPantalla -1010:0;
            panEmisor.Width += dif;
            panReceptor.Width += dif;
            panTotal.Width += dif;
            panFormaPago.Width += dif;
            panArticulos.Width += dif;
            panRelacionados.Width += dif;
            panVehiculoTaller.Width += dif;
            panAdenda.Width += dif;
            panInfoExtra.Width += dif;
        }
        /// <summary>
        /// Keys.Next is Page Down, so that key issues the invoice just like the Facturar menu item.
        /// Insert opens customer selection, and Escape goes through the FormClosing check.
        /// </summary>
        private void frmEditarCfdiFacturaTEN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.Insert: SeleccionarCliente(); break;
                case Keys.Next: GenerarCFDI();break;
            }
        }

        private void frmEditarCfdiFacturaTEN_Shown(object sender, EventArgs e)
        {
            // Shown fires only the first time the form is displayed, after Load has sized the
            // panels, so Inicializar and its alerts run once on a visible window.
            Inicializar();
        }

        private void frmEditarCfdiFacturaTEN_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When GridWhithRows reports no rows, the form closes without asking and the auxiliary
            // tables are left as they are.
            bool existenrenglones =  ClassAb.GridWhithRows(dgvDetalle, 0);
            if (existenrenglones)
            {
                // _Respuesta is cleared first and read back after Alerta returns, so only a yes
                // given in this prompt lets the form close.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "FACTURAS", "DESEA SALIR ?", this);
                if (_Respuesta)
                {
                    BorrarTablasAuxiliares(); //borra la informacion auxiliar de la factura
                    e.Cancel = false;// no cancela y cierra formulario
                }
                else
                {
                    e.Cancel = true;//cancela y deja abierto el formulario
                }
            }
        }
        
        #endregion

        #region EVENTOS DE OPCIONES EN EL MENU
        private void toolFacturar_Click(object sender, EventArgs e)
        {
            GenerarCFDI();
        }
        private void toolPieza_Click(object sender, EventArgs e)
        {
            // SeleccionDirecta takes the kind of item to add: 1 part, 2 service, 3 and 4 the
            // Bratador variants of each.
            SeleccionDirecta(1);
        }
        private void toolServicio_Click(object sender, EventArgs e)
        {
            SeleccionDirecta(2);
        }
        private void toolPiezaBratador_Click(object sender, EventArgs e)
        {
            SeleccionDirecta(3);
        }
        private void toolServicioBratador_Click(object sender, EventArgs e)
        {
            SeleccionDirecta(4);
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region EVENTOS PANELES INTERNOS

        /// <summary>
        /// Each arrow button and its matching picture box pass the same key to Expandir, so either
        /// one toggles the same panel.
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


        private void pbEmisor_Click(object sender, EventArgs e)
        {
            Expandir("emisor");
        }
        private void pbReceptor_Click(object sender, EventArgs e)
        {
            Expandir("receptor");
        }
        private void pbTotal_Click(object sender, EventArgs e)
        {
            Expandir("total");
        }
        private void pbFormaPago_Click(object sender, EventArgs e)
        {
            Expandir("formapago");
        }
        private void pbArticulos_Click(object sender, EventArgs e)
        {
            Expandir("articulos");
        }
        private void pbRelacionados_Click(object sender, EventArgs e)
        {
            Expandir("relacionados");
        }
        private void pbCartaPorte_Click(object sender, EventArgs e)
        {
            Expandir("cartaporte");
        }
        private void pbVehiculoTaller_Click(object sender, EventArgs e)
        {
            Expandir("vehiculotaller");
        }
        private void pbAdenda_Click(object sender, EventArgs e)
        {
            Expandir("adenda");
        }
        private void pbInfoExtra_Click(object sender, EventArgs e)
        {
            Expandir("infoextra");
        }

        #endregion

        #region EVENTOS PAN RECEPTOR
        private void btnSeleccionarClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        #endregion

        #region EVENTOS PAN ARTICULOS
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
        private void btnPedimentos_Click(object sender, EventArgs e)
        {
            SeleccionarPedimentos();
        }
        private void btnBorrarArticulos_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }
        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // SuppressKeyPress keeps the grid from also handling the key itself, such as Enter
                // moving to the next row, once the edit or removal has started.
                case Keys.Return: ModificarDetalle(); e.SuppressKeyPress = true; break;
                case Keys.Delete: BorrarDetalle(); e.SuppressKeyPress = true; break;
            }
        }
        #endregion

        #region EVENTOS PAN TOTAL
        private void PbMoneda_Click(object sender, EventArgs e)
        {
            CambiarMonedas();
        }
        
        /// <summary>
        /// Acts only when cbMetodoPago is the active control, so values set in code while focus is
        /// elsewhere never overwrite the payment form. Method id 2 forces the payment form whose
        /// code is "99", and other ids leave cbFormaPago untouched.
        /// </summary>
        private void cbMetodoPago_SelectedValueChanged(object sender, EventArgs e)
        {
            bool esmetodo4 = ActiveControl == cbMetodoPago;
            if (esmetodo4)
            {
                // A null SelectedValue converts to 0, which matches no case.
                int idmetodo = Convert.ToInt32(cbMetodoPago.SelectedValue);

                switch (idmetodo) 
                {
                    case 2:
                        int idforma = ClassFormas.LeerIdForma("99");
                        cbFormaPago.SelectedValue = idforma;
                        break;
                }

            }
        }
        /// <summary>
        /// The IVA breakdown flag lives only in the image, where a null Image means off; toggling
        /// it does not recalculate totals.
        /// </summary>
        private void pbDesglosarIva_Click(object sender, EventArgs e)
        {
            if (pbDesglosarIva.Image == null)
            {
                pbDesglosarIva.Image = _ImgCheck;
            }
            else
            {
                pbDesglosarIva.Image = null;
            }
        }
        /// <summary>
        /// Turning withholding off first resets the withholding values in the auxiliary concept
        /// table and then recalculates; turning it on only recalculates.
        /// </summary>
        private void pbRetener_Click(object sender, EventArgs e)
        {
            if (pbRetener.Image == null)
            {
                pbRetener.Image = _ImgCheck;
            }
            else
            {
                pbRetener.Image = null;
                ClassS.UpdateConceptosCfdiResetRetenciones();
            }
            TotalRenglones(); // recalcula totales en los conceptos
        }
        private void pbFacturaLibre_Click(object sender, EventArgs e)
        {
            if (pbFacturaLibre.Image == null)
            {
                pbFacturaLibre.Image = _ImgCheck;
            }
            else
            {
                pbFacturaLibre.Image = null;
            }
        }
        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            // Reacts only to typing in the box itself, so text set in code while another control
            // is active is ignored.
            bool txt = ActiveControl == txtTipoDeCambio;

            if (txt)
            {

                if (!_MonedaMaster)
                {

                    try
                    {
                        // Parsed with es-MX rules, so "18.5" gives 18.5, while an empty box or
                        // "abc" throws and sets the rate to 1; totals are then recomputed with 1
                        // instead of the previous rate.
                        _tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
                    }
                    catch (Exception) { _tipocambio = 1; }

                    TotalRenglones();
                }

            }
        }
        #endregion

        #region EVENTOS PAN RELACIONADOS
        private void btnFactura_Click(object sender, EventArgs e)
        {
            SeleccionarFacturaRelacionada();
        }
        private void btnBorrarRelacionado_Click(object sender, EventArgs e)
        {
            BorrarRelacionado();
        }
        private void btnTipoRelacion_Click(object sender, EventArgs e)
        {
            ResetTipoRelacion();
        }
        /// <summary>
        /// Delete removes the selected related invoice, and suppressing the key stops the grid from
        /// also acting on it.
        /// </summary>
        private void dgvCfdisRelacionados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete: e.SuppressKeyPress = true; BorrarRelacionado(); break;
            }
        }
        #endregion

        #region EVENTOS PAN VEHICULO TALLER
        private void pbEmpleado_Click(object sender, EventArgs e)
        {
            SeleccionarEmpleado();
        }
        private void pbVehiculo_Click(object sender, EventArgs e)
        {
            SeleccionarVehiculo();
        }
        #endregion

        #region EVENTOS PAN FORMA PAGO

        #region returns
        /// <summary>
        /// Enter steps through the payment fields in a loop: payment form, export, method, CFDI
        /// use, reference, conditions and back to payment form.
        /// </summary>
        private void cbFormaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: cbExportacion.Focus(); break; }
        }
        private void cbExportacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: cbMetodoPago.Focus(); break; }
        }
        private void cbMetodoPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: cbUsoCFDI.Focus(); break; }   
        }
        private void cbUsoCFDI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtReferencia.Focus(); break; }
        }
        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtCondiciones.Focus(); break; }
        }
        private void txtCondiciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: cbFormaPago.Focus(); break; }
        }
        /// <summary>
        /// The workshop fields for kilometres, warranty and warranty end chain the same way, then
        /// jump to cbFormaPago.
        /// </summary>
        private void txtKms_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtGarantia.Focus(); break; }
        }
        private void txtGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtFinGarantia.Focus(); break; }
        }
        private void txtFinGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: cbFormaPago.Focus(); break; }
        }
        #endregion
        #region evento adendas
        /// <summary>
        /// The adenda fields form their own Enter loop, from the adenda combo through supplier,
        /// store, date and folio back to the combo.
        /// </summary>
        private void cbAdenda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtAdeProveedor.Focus(); break; }
        }
        private void txtAdeProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtAdeTienda.Focus(); break; }
        }
        private void txtAdeTienda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtAdeFecha.Focus(); break; }
        }
        private void txtAdeFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: txtAdeFolio.Focus(); break; }
        }
        private void txtAdeFolio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) { case Keys.Return: cbAdenda.Focus(); break; }
        }
        #endregion
        #endregion

        #region INICIALIZACION DE FORMULARIO
        private void Inicializar()
        {
            // Cleared at every start so a value left by an earlier use is not taken as this
            // invoice having been issued.
            claseTemporalv.CFDIGenerado = false;

            ValidarObjetoImpuesto(); // Comprueba leyo el cat de objeto de impuesto.
            // An empty catalogue has already raised an alert and asked the form to close in
            // ValidarObjetoImpuesto; returning here keeps the rest of the setup from running on a
            // closing form.
            if (_catobjimpuesto.Count == 0) return;

            ClassO = new claseMireDor(1); // carga los datos en el ambiente global
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // Needs _idsuco from ClassO, so it must come after the two lines above.
            ClassSucLoc = new claseSucursalesaLocal(_idsuco); // carga los datos de la sucursal
            CargarEmisor(); // carga los datos del emisor
            LlenarCombos(); // cargas comboboxes

            // Runs after the combos are filled and before CargarOrden, so the saved order is
            // loaded onto cleared controls.
            Limpiar();// limpiar componentes
            // Adds a handler on each call; because Shown fires once, each combo ends up with a
            // single subscription.
            DeshabilitarMouseWheel(); // desabilita scrooll mause en combobox

            CargarOrden();//carga todos los datos de la orden gurdarda en ambiente
            CargarFolios();
        }

        /// <summary>
        /// Empties all six auxiliary concept tables. It is called only after the user confirms
        /// leaving with rows in the grid.
        /// </summary>
        private void BorrarTablasAuxiliares()
        {
            ClassS.BorrarConceptosCfdi();
            ClassS.BorrarConceptosCfdiTraslados();
            ClassS.BorrarConceptosCfdiRetenciones();
            ClassS.BorrarConceptosCfdiPedimentos();
            ClassS.BorrarConceptosCfdiRelacionados();
            ClassS.BorrarConceptosCfdiIvasImpuestos();
        }

        //DESABILITA SCROOLL MOUSE (SOLO EVITA E EVENTO)
        private void DeshabilitarMouseWheel()
        {
            cbFolio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbFormaPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMetodoPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUsoCFDI.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbExportacion.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            
            cbAdenda.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        //comprueba que el catalogo de objeto de impuesto se haya leido
        private void ValidarObjetoImpuesto()
        {
            // LeerCatFormateado returns an int-to-string dictionary. With no entries, the alert
            // shows and Close is requested, and Inicializar then stops on the same count check.
            _catobjimpuesto = ClassObjImpueLoc.LeerCatFormateado(); // CARGA EL CATALOGO DE OBJETO DE IMPUESTO
            bool exisCat = _catobjimpuesto.Count  > 0;
            if (!exisCat)
            {
                ClassAv.Alerta(TipoAlerta.Informativa, "FACTURAS", "OBJETO DE IMPUESTO NO LEIDO");
                Close();
            }
        }
        #endregion
        #region MANEJO DE PANELES
        /// <summary>
        /// Maps each panel key to its panel and expanded height, e.g. articulos opens to 500 and
        /// adenda to 200; a key with no case leaves every panel as it is.
        /// </summary>
        private void Expandir(string pan)
        {
            switch (pan)
            {
                case "emisor": ExpandirPanel(panEmisor, 300, pan); break;
                case "receptor": ExpandirPanel(panReceptor, 350, pan); break;
                case "total": ExpandirPanel(panTotal, 300, pan); break;
                case "formapago": ExpandirPanel(panFormaPago, 400, pan); break;
                case "articulos": ExpandirPanel(panArticulos, 500, pan); break;
                case "relacionados": ExpandirPanel(panRelacionados, 300, pan); break;
                case "vehiculotaller": ExpandirPanel(panVehiculoTaller, 300, pan); break;
                case "adenda": ExpandirPanel(panAdenda, 200, pan); break;
                case "infoextra": ExpandirPanel(panInfoExtra, 300, pan); break;
            }
        }

        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            // A panel not at its expanded height is collapsed (the designer's 50, which Mono's font
            // scaling makes 54); an expanded one collapses back to 50, so a click always toggles.
            bool chiquito = pan.Height != altura;
            pan.Height = chiquito ? altura : 50;
            // With panArticulos at 50 and altura 500, chiquito is true, so the panel grows to 500
            // and its button shows the up arrow. The next click finds 500, shrinks the panel to 50
            // and shows the down arrow.
            switch (panstr)
            {
                case "emisor": btnEmisor.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "receptor": btnReceptor.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "total": btnTotal.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "formapago": btnFormaPago.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "articulos": btnArticulos.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "relacionados": btnRelacionados.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "vehiculotaller": btnVehiculoTaller.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "adenda": btnAdenda.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
                case "infoextra": btnInfoExtra.Image = chiquito ? _ImgArriba : _ImgAbajo; break;
            }
        }


        #endregion
    }
}
