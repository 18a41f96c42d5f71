/*
 * Creates one new article quickly. On load it fills the unit, classification, sale-form and
 * currency combos. On first show it sets defaults, the tax rows and ideal margin of the chosen
 * second classification, and a computed price. Typing a factor, exchange rate, presentation cost
 * or margin recomputes the price, and typing a price recomputes the margin; both directions read
 * the tax rows held in _dtImpuestos. Saving runs a chain of validations and a confirmation,
 * appends script fragments from the helper classes into one text, sends it in a single procedure
 * call on the "nube" connection, then syncs and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
    public partial class frmEditarArticulosRapido : Form {
        /// <summary>
        /// Shared helper used here for combo mouse-wheel handling, leading-zero removal,
        /// truncation, the short wait in CargarCla2 and the per-branch margin calculation in
        /// LeerMargen.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Key of the chosen product/service catalog entry. Only CargarClaveSat assigns it.
        /// GuardarArticulo reads it for both the article insert and the kardex row.
        /// </summary>
        private string _catclaveprodser;
        /// <summary>
        /// Refreshed from the classification combos in Inicializar, ResetCla2 and GuardarArticulo.
        /// The second classification id decides which tax rows and which ideal margin the price
        /// calculation uses.
        /// </summary>
        private int _idcla1;
        private int _idcla2;
        private int _idmarca;

        /// <summary>
        /// Reset to zero by GuardarAtributos and raised once for each attribute insert it appends.
        /// </summary>
        private int _numatributos;
        private int _numcombos;
        /// <summary>
        /// Reset by GuardarIvasIeps and raised once for each tax insert, summed over all branches.
        /// </summary>
        private int _numimpuestos;
        private int _numretenciones;
        private int _numproveedores;
        private int _numvariantes;
        private int _numvariantesconsin;
        /// <summary>
        /// Reset by GuardarAlmacenes and raised once for each warehouse existence row.
        /// </summary>
        private int _numexistencias;
        /// <summary>
        /// Reset by GuardarPrecioArticulo and raised once for each price row, which is branches ×
        /// price schedules.
        /// </summary>
        private int _numprecios;
        /// <summary>
        /// Reset by GuardarEscalas and raised once for each scale insert, which is scales ×
        /// branches.
        /// </summary>
        private int _numescalaspre;

        //Impuestos
        private DataTable _dtImpuestos = new DataTable();

        //Formatos
        readonly System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");

        /// <summary>
        /// Read once, when the form is first shown, and copied into the code box, so it has to be
        /// set before the form is displayed.
        /// </summary>
        public string _CodigoIngresado { get; set; }
        /// <summary>
        /// Reset to false by ValidarCampos just before the confirmation alert, which receives this
        /// form; the value read back afterwards decides whether saving goes on.
        /// </summary>
        public bool _Respuesta { get; set; }

        //Imagenes
        private Image _imgmarca;

        #region Clases Jalmenia Local
        /// <summary>
        /// Environment object. Its IdSucursal, IdTerminal, IdUsuario and Usuario feed the
        /// branch-scoped lookups, the script variable names and the kardex row. InicializarLoad
        /// replaces it when the form loads.
        /// </summary>
        claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// This helper, ClassTLoc and ClassAmbVenLoc are created only in InicializarLoad, from
        /// ClassO ids. Code validation and the kardex fragment use them, so the Load event must
        /// have run before either is reached.
        /// </summary>
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseSucursalesTerminalesLocal ClassTLoc;
        claseArticulosa ClassArt;
        claseArticulosTouch ClassArtTou;
        claseArticulosImagenes ClassArtImg;
        claseArticulosAtributos ClassAtri;
        claseImpuestos ClassImpuestos;
        claseEscalasDePrecioa ClassEscPre;
        claseSucursalesa ClassSuc;
        claseAlmacenesa ClassAlma;
        #endregion

        #region Clases Ventas Local
        claseAmbVenLocal ClassAmbVenLoc;
        claseSucursalesaLocal ClassSucLoc;
        claseAlmacenesaLocal ClassAlmLoc;
        /// <summary>
        /// Currency one and currency two. CargarMonedas rebuilds both from the ids they report. The
        /// pricing and label code compares the currency combo text with their "symbol |
        /// description" form to tell which one is selected.
        /// </summary>
        claseMonedasLocal ClassM1Loc;
        claseMonedasLocal ClassM2Loc;
        /// <summary>
        /// Scratch currency object, rebuilt whenever a single symbol or description lookup is
        /// needed.
        /// </summary>
        claseMonedasLocal ClassMTemp;
        /// <summary>
        /// Starts as the reader for the unit lists. Several methods then overwrite it with a
        /// single-unit instance to read one description, so after that it no longer holds the
        /// instance built here.
        /// </summary>
        claseCatUmLocal ClassUmLoc;
        claseArticulosCamposLocal ClassArtCamLoc;
        claseArticulosClasificacionesLocal ClassClaLoc;
        claseArticulosCla1Local ClassCla1Loc;
        claseArticulosCla2Local ClassCla2Loc;
        clasePreciosPorHorarioLocal ClassHorPreLoc;
        claseCatClaveProdServLocal ClassClaveSatLoc;
        claseImpuestosLocal ClassImpuLoc;
        claseEscalasDePrecioaLocal ClassEscPreLoc;
        #endregion

        #region Clases Compartidas
        claseAssorted ClassA;
        ClaseAssortedDataTables ClassAd;
        claseAssortedv ClassAv;
        claseConexion ClassC;
        #endregion

        /// <summary>
        /// Creates most helper objects up front. The branch, terminal and sale-environment helpers
        /// need ids from ClassO, so they are created later in InicializarLoad.
        /// </summary>
        public frmEditarArticulosRapido() {
            InitializeComponent();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassUmLoc = new claseCatUmLocal();
            ClassCla1Loc = new claseArticulosCla1Local();
            ClassCla2Loc = new claseArticulosCla2Local();
            ClassImpuLoc = new claseImpuestosLocal();
            // Check image shown in the two toggle picture boxes when an option is on.
            // GuardarAtributos treats any non-null Image as "on".
            _imgmarca = Properties.Resources.check32;
            ClassArt = new claseArticulosa();
            ClassArtTou = new claseArticulosTouch();
            ClassArtImg = new claseArticulosImagenes();
            ClassAtri = new claseArticulosAtributos();
            ClassImpuestos = new claseImpuestos();
            ClassEscPre = new claseEscalasDePrecioa();
            ClassSuc = new claseSucursalesa();
            ClassAlma = new claseAlmacenesa();
            ClassSucLoc = new claseSucursalesaLocal();
            ClassAlmLoc = new claseAlmacenesaLocal();
            ClassHorPreLoc = new clasePreciosPorHorarioLocal();
            ClassEscPreLoc = new claseEscalasDePrecioaLocal();
            ClassA = new claseAssorted();
            ClassAd = new ClaseAssortedDataTables();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        #region Load Form
        /// <summary>
        /// Load always fires before Shown. The lists and currencies bound here therefore already
        /// exist when Inicializar selects defaults and computes the first price.
        /// </summary>
        private void frmEditarArticulosRapido_Load(object sender, EventArgs e) {
            InicializarLoad();
        }

        /// <summary>
        /// PageDown (Keys.Next) saves and Escape closes. This handler sees keys pressed inside
        /// child controls only if the form's KeyPreview is enabled.
        /// </summary>
        private void FrmEditarArticulosRapido_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Next:
                    GuardarArticulo();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Defaults and the first computed price are applied on Shown, after the Load handler has
        /// bound the lists.
        /// </summary>
        private void FrmEditarArticulosRapido_Shown(object sender, EventArgs e) {
            Inicializar();
        }
        #endregion

        #region Controles
        private void btnGuardar_Click(object sender, EventArgs e) {
            GuardarArticulo();
        }

        private void btnSalir_Click(object sender, EventArgs e) {
            Close();
        }

        private void pbClaveSat_Click(object sender, EventArgs e) {
            SeleccionarClaveSat();
        }

        /// <summary>
        /// Acts only when this combo is the active control, so code that changes the DataSource or
        /// selection while focus is elsewhere triggers no reload. CargarCla2 must run before
        /// ResetCla2 so that the second-classification id, margin and taxes come from the refreshed
        /// list.
        /// </summary>
        private void cbClasificacion1_SelectedValueChanged(object sender, EventArgs e) {
            if (ActiveControl == cbClasificacion1) {
                CargarCla2();
                ResetCla2();
            }
        }

        private void cbClasificacion2_SelectedValueChanged(object sender, EventArgs e) {
            if (ActiveControl == cbClasificacion2) {
                ResetCla2();
            }
        }

        private void txtCodigo_Leave(object sender, EventArgs e) {
            ValidarCodigo();
        }

        private void txtCodigoAlterno_Leave(object sender, EventArgs e) {
            ValidarCodigoAlterno();
        }

        /// <summary>
        /// Recomputes only while the user is typing in this box. CalcularPrecioNuevo writes
        /// txtPrecio, and txtPrecio's own handler calls CalcularMargen, which writes txtMargen.
        /// Without these ActiveControl guards each write would set off the other calculation in a
        /// loop.
        /// </summary>
        private void txtFactor_TextChanged(object sender, EventArgs e) {
            if (ActiveControl == txtFactor) {
                if (txtFactor.Text.Trim().Length > 0) {
                    CalcularPrecioNuevo();
                }
            }
        }

        private void txtTipoCambio_TextChanged(object sender, EventArgs e) {
            if (ActiveControl == txtTipoCambio) {
                if (txtTipoCambio.Text.Trim().Length > 0) {
                    CalcularPrecioNuevo();
                }
            }
        }

        private void txtCostoPresentacion_TextChanged(object sender, EventArgs e) {
            if (ActiveControl == txtCostoPresentacion) {
                if (txtCostoPresentacion.Text.Trim().Length > 0) {
                    CalcularPrecioNuevo();
                }
            }
        }

        private void txtMargen_TextChanged(object sender, EventArgs e) {
            if (ActiveControl == txtMargen) {
                if (txtMargen.Text.Trim().Length > 0) {
                    CalcularPrecioNuevo();
                }
            }
        }

        /// <summary>
        /// Reverse direction: a typed price produces the margin. Empty text is skipped, so clearing
        /// the box to retype does not raise a numbers-only alert from ValidarPrecio.
        /// </summary>
        private void txtPrecio_TextChanged(object sender, EventArgs e) {
            if (ActiveControl == txtPrecio) {
                if (txtPrecio.Text.Trim().Length > 0) {
                    CalcularMargen();
                }
            }
        }

        private void cbUmCompra_SelectedValueChanged(object sender, EventArgs e) {
            if (ActiveControl == cbUmCompra) {
                SeleccionarUmCompra();
            }
        }

        private void cbUmVenta_SelectedValueChanged(object sender, EventArgs e) {
            if (ActiveControl == cbUmVenta) {
                SeleccionarUmVenta();
            }
        }

        private void cbMoneda_SelectedIndexChanged(object sender, EventArgs e) {
            if (ActiveControl == cbMoneda) {
                SeleccionarMoneda();
            }
        }

        /// <summary>
        /// Flips between the check image and no image. The picture itself is the stored on/off
        /// state that GuardarAtributos reads when saving.
        /// </summary>
        private void pbPrecioAbierto_Click(object sender, EventArgs e) {
            pbPrecioAbierto.Image = pbPrecioAbierto.Image == null ? _imgmarca : null;
        }

        private void pbDescripcionAbierta_Click(object sender, EventArgs e) {
            pbDescripcionAbierta.Image = pbDescripcionAbierta.Image == null ? _imgmarca : null;
        }
        #endregion

        #region Eventos Controles
        /// <summary>
        /// Enter moves through the entry fields in order: classifications, code, alternate code,
        /// name, catalog key, purchase unit, factor, both sale units, currency, exchange rate and
        /// price, then back to the code.
        /// </summary>
        private void cbClasificacion1_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    cbClasificacion2.Focus();
                    break;
            }
        }

        private void cbClasificacion2_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtCodigo.Focus();
                    break;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtCodigoAlterno.Focus();
                    break;
            }
        }

        private void txtCodigoAlterno_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtNombre.Focus();
                    break;
            }
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtClaveSat.Focus();
                    break;
            }
        }

        private void txtClaveSat_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    cbUmCompra.Focus();
                    break;
            }
        }

        private void cbUmCompra_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtFactor.Focus();
                    break;
            }
        }

        private void txtFactor_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    cbUmVenta.Focus();
                    break;
            }
        }

        private void cbUmVenta_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    cbUmVenta2.Focus();
                    break;
            }
        }

        private void cbUmVenta2_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    cbMoneda.Focus();
                    break;
            }
        }

        private void cbMoneda_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtTipoCambio.Focus();
                    break;
            }
        }

        private void txtTipoCambio_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtPrecio.Focus();
                    break;
            }
        }

        /// <summary>
        /// Wraps back to the code field. The presentation cost and margin boxes are not part of
        /// this Enter chain and are reached with the mouse or Tab.
        /// </summary>
        private void txtPrecio_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    txtCodigo.Focus();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Builds the branch, terminal and sale-environment helpers from ClassO ids, then binds the
        /// lists. The unit and classification combos get DisplayMember and ValueMember before
        /// DataSource, so they bind to the named columns from the start.
        /// </summary>
        private void InicializarLoad() {
            //Ambiente
            ClassO = new claseMireDor(1);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassTLoc = new claseSucursalesTerminalesLocal(ClassO.IdTerminal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);

            //Listar Unidades de Medida
            cbUmCompra.DisplayMember = "um_descripcion";
            cbUmCompra.ValueMember = "um_id";
            cbUmCompra.DataSource = ClassUmLoc.LeerUnidadesFormateadas();

            cbUmVenta.DisplayMember = "um_descripcion";
            cbUmVenta.ValueMember = "um_id";
            cbUmVenta.DataSource = ClassUmLoc.LeerUnidadesFormateadas();

            cbUmVenta2.DisplayMember = "um_descripcion";
            cbUmVenta2.ValueMember = "um_id";
            cbUmVenta2.DataSource = ClassUmLoc.LeerUnidadesFormateadas();

            //Listar Clasificaciones 1 y 2
            cbClasificacion1.DisplayMember = "fil_nombre";
            cbClasificacion1.ValueMember = "fil_id";
            cbClasificacion1.DataSource = ClassCla1Loc.LeerFiltros("nombre");

            //Cargar Forma de Venta a Imprimir en Etiqueta
            cbVenderPor.DisplayMember = "dt_nombre";
            cbVenderPor.ValueMember = "dt_id";
            cbVenderPor.DataSource = ClassAd.VenderPor();
            // Default sale form. It is matched against the dt_id column of the table from
            // ClassAd.VenderPor.
            cbVenderPor.SelectedValue = "PIEZA";

            //Cargar Monedas
            CargarMonedas();


        }

        /// <summary>
        /// Runs on Shown. The order matters: the second classification must be loaded before its id
        /// is read, and _dtImpuestos and the ideal margin must be loaded before
        /// CalcularPrecioNuevo. The currency set up during Load must exist before the unit labels
        /// are built.
        /// </summary>
        private void Inicializar() {
            lblCodigo.Focus();

            //Cargar Código Ingresado
            txtCodigo.Text = _CodigoIngresado;

            // Looks up the unit with key "H87" and selects it as the default for the purchase unit
            // and for both sale units.
            int numumid = ClassUmLoc.LeerIdUnidad("H87");
            cbUmCompra.SelectedValue = numumid.ToString();
            cbUmVenta.SelectedValue = numumid.ToString();
            cbUmVenta2.SelectedValue = numumid.ToString();
            cbClasificacion1.SelectedIndex = 0;

            //Cargar Cla2
            CargarCla2();

            //Settings
            CargarArticulosSettings();

            //Cargar Nombres de Clasificaciones 1 y 2
            ClassClaLoc = new claseArticulosClasificacionesLocal(1);
            // Labels take the configured names of classifications 1 and 2, which
            // ValidarClasificacion2 also uses in its alert.
            lblCla1.Text = ClassClaLoc.Nombre;

            ClassClaLoc = new claseArticulosClasificacionesLocal(2);
            lblCla2.Text = ClassClaLoc.Nombre;

            //Cargar Clave Sat
            CargarClaveSat(_catclaveprodser);


            // Taken after CargarCla2 has selected the first second-classification entry, so
            // _idcla2 matches the list that was just loaded.
            _idcla1 = Convert.ToInt32(cbClasificacion1.SelectedValue);
            _idcla2 = Convert.ToInt32(cbClasificacion2.SelectedValue);

            //Cargar Impuestos
            _dtImpuestos = ClassImpuLoc.LeerCla2Impuestos(_idcla2, ClassO.IdSucursal);

            //Cargar Margen
            txtMargen.Text = ClassEscPreLoc.LeerMargenIdealFiltro2(_idcla2);

            //Calcular Precio Nuevo
            CalcularPrecioNuevo();

            //Seleccionar Umedidas para Nombres de Cajas
            SeleccionarUmCompra();
            SeleccionarUmVenta();

            //Deshabilitar Mouse
            DeshabilitarMouseWheel();

            cbClasificacion1.Focus();
        }

        /// <summary>
        /// Attaches ClassAb's wheel handler to each combo on the form. Inicializar runs from Shown,
        /// which fires only once per form, so each handler is attached once.
        /// </summary>
        private void DeshabilitarMouseWheel() {
            cbClasificacion1.MouseWheel += ClassAb.combobox_MouseWheel;
            cbClasificacion2.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUmCompra.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUmVenta.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUmVenta2.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMoneda.MouseWheel += ClassAb.combobox_MouseWheel;
            cbVenderPor.MouseWheel += ClassAb.combobox_MouseWheel;            
        }

        /// <summary>
        /// Rebinds the second classification to the entries that belong to the selected first
        /// classification, passing "nombre" as given. ClassAb.Wait sits between binding and
        /// selecting the first entry.
        /// </summary>
        private void CargarCla2() {
            //Listar Clasificacion 2 de Acuerdo a la Linea
            int idcla1 = Convert.ToInt32(cbClasificacion1.SelectedValue);
            DataTable dtCla2 = ClassCla2Loc.LeerFiltrosDeFiltro1(idcla1, "nombre");
            cbClasificacion2.DisplayMember = "fil_nombre";
            cbClasificacion2.ValueMember = "fil_id";
            cbClasificacion2.DataSource = dtCla2;
            ClassAb.Wait(50);
            cbClasificacion2.SelectedIndex = 0;
        }

        /// <summary>
        /// Called after a classification change. It rereads both ids, loads the ideal margin of the
        /// new second classification, clears the price, reloads the taxes and reprices. Taxes must
        /// be reloaded before CalcularPrecioNuevo because that method reads _dtImpuestos.
        /// </summary>
        private void ResetCla2() {
            _idcla1 = Convert.ToInt32(cbClasificacion1.SelectedValue);
            _idcla2 = Convert.ToInt32(cbClasificacion2.SelectedValue);

            //Cargar Margen
            txtMargen.Text = ClassEscPreLoc.LeerMargenIdealFiltro2(_idcla2);

            //Borrar Costo Unidad y Precio Sin Iva
            txtPrecio.Clear();

            //Cargar Impuestos
            _dtImpuestos = ClassImpuLoc.LeerCla2Impuestos(_idcla2, ClassO.IdSucursal);

            //Calcular Precio Nuevo
            CalcularPrecioNuevo();
        }

        /// <summary>
        /// Saves the article. It validates and confirms, collects every field, appends all
        /// fragments into one script, adds a kardex fragment and makes a single procedure call.
        /// Only a successful call syncs, shows the success alert and closes; otherwise the form
        /// stays open with its values.
        /// </summary>
        private void GuardarArticulo() {
            //1. Validar Campos------------------------------------------------------------
            bool valido = ValidarCampos();
            if (valido) {
                string Estatus = "0";

                // Apostrophes are stripped from the typed texts before they go into the script
                // text.
                string ArticuloCodigo = txtCodigo.Text.Trim().Replace("'", string.Empty);
                string ArticuloCodigoAlterno = txtCodigoAlterno.Text.Trim().Replace("'", string.Empty);
                string ArticuloArticulo = txtNombre.Text.Trim().Replace("'", string.Empty);
                string Codigo2 = string.Empty;
                string Codigo3 = string.Empty;
                // Combo values pass through Convert.ToInt32 and back to text, so a non-numeric
                // SelectedValue throws here instead of reaching the script.
                string ArticuloUmIdCompra = Convert.ToInt32(cbUmCompra.SelectedValue).ToString();
                string ArticuloContenidoUm = txtFactor.Text.Trim();
                string ArticuloUmIdVenta = Convert.ToInt32(cbUmVenta.SelectedValue).ToString();
                string ArticuloUmIdVenta2 = Convert.ToInt32(cbUmVenta2.SelectedValue).ToString();
                string ArticuloMonIdVenta = Convert.ToInt32(cbMoneda.SelectedValue).ToString();
                _idcla1 = Convert.ToInt32(cbClasificacion1.SelectedValue);
                _idcla2 = Convert.ToInt32(cbClasificacion2.SelectedValue);
                int articulo_tallaid = 0;
                // Parsed with es-MX, where '.' is the decimal mark and ',' groups thousands, so a
                // shown value such as "1,234.50" reads back as 1234.50.
                decimal ArticuloCosto = Convert.ToDecimal(txtCostoUnidad.Text.Trim(), mexico);
                decimal ArticuloPrecio1 = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
                decimal ArticuloMargenTrabajo = Convert.ToDecimal(txtMargen.Text.Trim(), mexico);

                //Quitar Cero Inicial
                bool b1 = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                ArticuloCodigo = ClassAb.StringQuitarCeroInicial(ArticuloCodigo, b1);
                ArticuloCodigoAlterno = ClassAb.StringQuitarCeroInicial(ArticuloCodigoAlterno, b1);

                // Fixed values for the remaining article columns in a quick create.
                // InsertArticuloStr takes them by position, so their order in that call must match
                // its parameter list.
                int ArticuloComboId = 0;
                int ArticuloComboNombreMostrar = 1;
                int ArticuloIepsTipo = 1;
                int ArticuloIepsTipo2 = 0;
                int ArticuloIepsTipo3 = 0;
                int ArticuloIvaTipo = 0;
                int ArticuloIvaTipo2 = 0;
                int ArticuloIvaTipo3 = 0;
                int ArticuloPresentacionId = 1;
                int ArticuloRetencionTipo = 0;
                int Ultimo = 0;
                int Utilidades = 0;
                string Comentarios = string.Empty;
                int Ieps2 = 1;
                int Ieps3 = 1;
                int Iva2 = 1;
                int Iva3 = 1;
                int Ret2 = 1;
                int Ret3 = 1;
                int Impuestos = 0;
                int NoUsar = 0;
                int Liquidacion = 0;
                string Vence = "No";
                string Proveedor1 = string.Empty;
                string Proveedor2 = string.Empty;
                string Sku = string.Empty;
                string CategoriaNombre = string.Empty;
                string ArticuloMarca = "0";
                string TraspasoNumDocOrigenInicial = string.Empty;
                int ArticuloMedidaSatId = 6;
                decimal ArticuloIepsTasa = 0;
                int ArticuloPeso = 0;


                string vender_por = cbVenderPor.SelectedValue.ToString();

                int articulo_combiid = 1;

                Cursor = Cursors.WaitCursor;

                //Datatable con todas las Sucursales
                List<int> ListaSucursales = ClassSucLoc.ListaSucursalesTodas();
                StringBuilder queryArticulo = new StringBuilder();
                // Name of the script variable that holds the new article id, built from branch and
                // terminal: branch 1, terminal 2 gives "@idarts1t2". Every later fragment receives
                // it as the article id.
                string variables = "@idarts" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                // The declaration and the next-id fragment open the script, so the variable is
                // filled before any insert that refers to it.
                queryArticulo.AppendLine(ClassC.VariableDeclarar(variables, "INT"));
                queryArticulo.AppendLine(ClassArt.SiguienteId(variables));
                queryArticulo.AppendLine(ClassArt.InsertArticuloStr(Estatus, variables, ArticuloCodigo, ArticuloCodigoAlterno, ArticuloArticulo, Codigo2,
                    Codigo3, Convert.ToInt32(ArticuloUmIdCompra), ArticuloContenidoUm, Convert.ToInt32(ArticuloUmIdVenta), Convert.ToInt32(ArticuloUmIdVenta2),
                    _catclaveprodser, Convert.ToInt32(ArticuloMonIdVenta), _idmarca, _idcla1, _idcla2, articulo_tallaid,
                    ArticuloComboId, ArticuloComboNombreMostrar, ArticuloIepsTipo, ArticuloIepsTipo2, ArticuloIepsTipo3, ArticuloIvaTipo, ArticuloIvaTipo2, ArticuloIvaTipo3,
                    ArticuloPresentacionId, ArticuloRetencionTipo, Ultimo, Utilidades, Comentarios, Ieps2, Ieps3, Iva2, Iva3, Ret2, Ret3,
                    Impuestos, NoUsar, Liquidacion, Vence, Proveedor1, Proveedor2, Sku, CategoriaNombre, ArticuloMarca,
                    TraspasoNumDocOrigenInicial, ArticuloMedidaSatId, ArticuloIepsTasa, ArticuloPeso, vender_por, articulo_combiid));
                // These fragments refer to the new article only through the variable name and are
                // appended after the insert that fills it.
                queryArticulo.AppendLine(GuardarIvasIeps(variables, ListaSucursales));
                queryArticulo.AppendLine(GuardarEscalas(variables, ListaSucursales));
                queryArticulo.AppendLine(GuardarPrecioArticulo(variables, ListaSucursales));
                queryArticulo.AppendLine(GuardarAlmacenes(variables));
                queryArticulo.AppendLine(GuardarAtributos(variables));
                queryArticulo.AppendLine(GuardarArticuloTouch(variables));
                queryArticulo.AppendLine(GuardarImagenes(variables));
                queryArticulo.AppendLine(ClassArt.ProtegerArticulosStr(ClassO.IdSucursal, ClassO.IdTerminal, variables));


                //Nombres de Medidas
                ClassUmLoc = new claseCatUmLocal(Convert.ToInt32(ArticuloUmIdCompra));
                string um_compra = ClassUmLoc.Descripcion;
                ClassUmLoc = new claseCatUmLocal(Convert.ToInt32(ArticuloUmIdVenta));
                string um_venta = ClassUmLoc.Descripcion;
                ClassClaveSatLoc = new claseCatClaveProdServLocal(_catclaveprodser);
                string clavesat = ClassClaveSatLoc.Clave;

                ClassCla1Loc = new claseArticulosCla1Local(_idcla1);
                string cla1 = ClassCla1Loc.Nombre;
                ClassCla2Loc = new claseArticulosCla2Local(_idcla2);
                string cla2 = ClassCla2Loc.Nombre;
                ClassMTemp = new claseMonedasLocal(Convert.ToInt32(ArticuloMonIdVenta));
                string moneda = ClassMTemp.Descripcion;
                // IngresarCardexAlta turns exactly this text into an empty string, so the kardex
                // row is written with no brand name.
                string marca = "MARCA V";
                string costo = ArticuloCosto.ToString();
                string margen = ArticuloMargenTrabajo.ToString();
                string precio = ArticuloPrecio1.ToString();

                //Guardar Kardex
                queryArticulo.AppendLine(IngresarCardexAlta(1, "DADO DE ALTA", variables, ArticuloArticulo, ArticuloCodigo, ArticuloCodigoAlterno,
                    um_compra, ArticuloContenidoUm, um_venta, 0, clavesat, costo, margen, precio, moneda, marca, cla1, cla2));

                // Procedure name built from branch and terminal, for example "artedits1t2". The
                // whole script is handed to LlamarSp in one call aimed at "nube".
                string sp = "artedits" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                bool guardado = ClassC.LlamarSp(sp, queryArticulo.ToString(), "nube");
                Cursor = Cursors.Default;
                if (guardado) {
                    // Runs only after a successful call: a sync of ARTICULOS from
                    // "importandonube", the success alert, then the form closes.
                    ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                    ClassAv.Alerta(TipoAlerta.Ok, "ARTICULOS", "ARTICULO INGRESADO");
                    Close();
                }
            }
        }

        /// <summary>
        /// Returns a kardex fragment for the new article. It declares its own BIGINT variable named
        /// per branch and terminal, fills it with the next kardex id, then inserts one row. The row
        /// is stamped with the local current time, the branch name, the terminal number plus letter
        /// (3 and "A" give "3A") and the user. The document, customer, supplier, withdrawal and
        /// currency fields are zero or empty.
        /// </summary>
        private string IngresarCardexAlta(int idmovimiento, string movimiento, string idarticulo, string articulo, string codigo,
            string codigoalterno, string umc, string contenido, string umv, int idclavesat, string clavesat, string costo,
            string margen, string precio, string moneda, string marca, string cla1, string cla2) {
            //Cardex
            int id_sucursal = ClassO.IdSucursal;
            int id_terminal = ClassO.IdTerminal;
            DateTime datetime = DateTime.Now;
            string nombresucursal = ClassSucOLoc.Nombre;
            string terminal = ClassTLoc.Numero.ToString() + ClassTLoc.Letra;
            int usuario_id = ClassO.IdUsuario;
            string usuario_nombre = ClassO.Usuario;
            int proveedor_id = 0;
            string proveedor_nombre = string.Empty;
            int cliente_id = 0;
            string cliente_nombre = string.Empty;
            int retiro_id = 0;
            string retiro_beneficiario = string.Empty;
            int corteto_id = 0;
            string corteto_letra = string.Empty;
            int corte_id = 0;
            string cardex_documento = string.Empty;
            int cardex_origenid = 0;
            int cardex_documentoid = 0;
            string cardex_poriva = "0";
            int cardex_contraid = 0;            
            int cardex_movimientospuntoid = 0;
            string cardex_referenciaqrmonedero = "0";
            string cardex_factoriadatetime = "0";
            string cardex_bahiaajuste = "0";
            string cardex_bahiaingreso = "0";
            string cardex_bahiasalida = "0";
            string coditemx = "0";
            string faejerdato0 = string.Empty;
            string faejerdato1 = string.Empty;
            string faejerdato2 = string.Empty;
            string faejerdato3 = string.Empty;
            string faejerdato4 = string.Empty;
            string faejerdato5 = string.Empty;
            string faejerdato6 = string.Empty;
            string faejerdato7 = string.Empty;
            int moneda_id = 0;
            string monedalargo = string.Empty;
            string monedacorto = string.Empty;
            string monedasimbolo = string.Empty;
            int moneda_decimales = 0;

            // An idclavesat of 1 blanks the key text. GuardarArticulo passes 0, so the key is
            // kept.
            if (idclavesat == 1) {
                clavesat = string.Empty;
            }

            if (marca == "MARCA V") {
                marca = string.Empty;
            }


            // Named per branch and terminal, for example "@cardexidtemp1s1t2". This keeps it apart
            // from "@idarts…" and the touch position variables declared in the same script.
            string CardexIdTemp = "@cardexidtemp1s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string queryCardex = ClassC.VariableDeclarar(CardexIdTemp, "BIGINT");
            queryCardex += ClassArt.SiguienteIdTempKardexNew(CardexIdTemp);
            queryCardex += ClassArt.InsertCardexStr(CardexIdTemp, datetime, idmovimiento, movimiento, id_sucursal, nombresucursal, id_terminal,
                terminal, usuario_id, usuario_nombre, proveedor_id, proveedor_nombre, cliente_id, cliente_nombre, retiro_id, retiro_beneficiario, corteto_id, corteto_letra,
                corte_id, cardex_documento, cardex_origenid, cardex_documentoid, cardex_poriva,
                cardex_contraid, cardex_movimientospuntoid, idarticulo, articulo, codigo, codigoalterno, umc, contenido, umv, clavesat,
                costo, margen, precio, moneda, marca, cla1, cla2, cardex_referenciaqrmonedero, cardex_factoriadatetime, cardex_bahiaajuste,
                cardex_bahiaingreso, cardex_bahiasalida, coditemx, faejerdato0, faejerdato1, faejerdato2, faejerdato3,
                faejerdato4, faejerdato5, faejerdato6, faejerdato7, moneda_id, monedalargo, monedacorto, monedasimbolo, moneda_decimales);
            return queryCardex;
        }

        #region Moneda y Unidad de Venta
        /// <summary>
        /// Rebuilds ClassM1Loc and ClassM2Loc from the ids of currency one and two and fills the
        /// currency combo. It defaults everything to currency one: exchange rate, symbol label and
        /// sale-currency text. It must run before the unit label builders, which read
        /// ClassM1Loc.Simbolo.
        /// </summary>
        private void CargarMonedas() {
            //Cargar Monedas
            int id1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(id1);

            int id2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(id2);

            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.SelectedValue = id1.ToString();
            txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;
            lblSinIva.Text = "SIN IVA/IMPUESTO " + ClassM1Loc.Simbolo;
            txtMonedaVenta.Text = ClassM1Loc.Descripcion;
        }

        /// <summary>
        /// Chooses the exchange rate by comparing the combo text with currency one's "symbol |
        /// description"; any other selection is treated as currency two. It then reprices and
        /// rebuilds the purchase cost label. Any exception is swallowed, so whatever was updated
        /// before the failure stays as it is.
        /// </summary>
        private void SeleccionarMoneda() {
            try {
                int id = Convert.ToInt32(cbUmCompra.SelectedValue);
                ClassUmLoc = new claseCatUmLocal(id);
                string moneda1 = ClassM1Loc.Simbolo + " | " + ClassM1Loc.Descripcion;
                if (cbMoneda.Text == moneda1) {
                    txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;
                    lblCostoCompra.Text = "COSTO " + ClassUmLoc.Descripcion + ", " + ClassM1Loc.Simbolo;
                } else {
                    txtTipoCambio.Text = ClassM2Loc.TipoCambioStr;
                    lblCostoCompra.Text = "COSTO " + ClassUmLoc.Descripcion + ", " + ClassM2Loc.Simbolo;
                }

                CalcularPrecioNuevo();
                SeleccionarUmCompra();
                txtTipoCambio.Focus();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Builds the purchase-cost label from the purchase unit description and the symbol of the
        /// currency currently selected in the combo. Lookup errors are swallowed and leave the
        /// label unchanged.
        /// </summary>
        private void SeleccionarUmCompra() {
            try {
                //Seleccionar Unidad
                int id = Convert.ToInt32(cbUmCompra.SelectedValue);
                ClassUmLoc = new claseCatUmLocal(id);
                int id2 = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new claseMonedasLocal(id2);
                lblCostoCompra.Text = "COSTO " + ClassUmLoc.Descripcion + ", " + ClassMTemp.Simbolo;

            } catch (Exception) {
            }
        }

        /// <summary>
        /// Unlike the purchase label, the unit-cost and price labels always use currency one's
        /// symbol. This matches CalcularPrecioNuevo, which applies the exchange rate to the unit
        /// cost when currency two is selected.
        /// </summary>
        private void SeleccionarUmVenta() {
            try {
                //Seleccionar Unidad
                int id = Convert.ToInt32(cbUmVenta.SelectedValue);
                ClassUmLoc = new claseCatUmLocal(id);
                lblCostoUnidad.Text = "COSTO " + ClassUmLoc.Descripcion + ", " + ClassM1Loc.Simbolo;
                lblPrecioVenta.Text = "PRECIO " + ClassUmLoc.Descripcion + ", " + ClassM1Loc.Simbolo;
            } catch (Exception) {
            }
        }
        #endregion

        #region Validar
        /// <summary>
        /// An empty code fails with an alert. Otherwise the upper-cased, apostrophe-free,
        /// zero-normalized code is looked up, and any id above 0 means it is taken; the caret then
        /// moves to the end of the text. Runs when focus leaves the code box and again inside
        /// ValidarCampos.
        /// </summary>
        private bool ValidarCodigo() {
            string Texto = txtCodigo.Text.Trim().ToUpper().Replace("'", string.Empty);
            bool Valido = Texto.Length > 0;

            if (!Valido) {
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "INGRESAR CODIGO");
                txtCodigo.Focus();
            }

            //Validad Que El Codigo No Exista
            if (Valido) {
                //Verificar Que El Codigo Se Puede Ocupar
                int aid = ClassArt.LeerIdArticuloPorCodigo(ClassAb.StringQuitarCeroInicial(Texto, ClassAmbVenLoc.EliminarCeroInicialEnCodigo));
                bool invalido = aid > 0;
                if (invalido) {
                    ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "CODIGO YA EXISTE");
                    txtCodigo.Focus();
                    //Seleccionar al final de la linea
                    txtCodigo.SelectionStart = txtCodigo.Text.Length;
                    Valido = false;
                }
            }
            return Valido;
        }

        /// <summary>
        /// An empty alternate code is allowed. A non-empty one goes through the same normalization
        /// and lookup as the main code and is rejected when LeerIdArticuloPorCodigo returns an id
        /// above 0.
        /// </summary>
        private bool ValidarCodigoAlterno() {
            bool Valido = true;

            //Validad Que El Codigo No Exista
            string Texto = txtCodigoAlterno.Text.Trim().ToUpper().Replace("'", string.Empty);
            bool vacio1 = Texto.Length > 0;
            if (vacio1) {
                int aid = ClassArt.LeerIdArticuloPorCodigo(ClassAb.StringQuitarCeroInicial(Texto, ClassAmbVenLoc.EliminarCeroInicialEnCodigo));
                //Parar Guardado Si El Codigo Existe
                bool invalido = aid > 0;
                if (invalido) {
                    ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "CODIGO ALTERNO YA EXISTE");
                    txtCodigoAlterno.Focus();
                    //Seleccionar al final de la linea
                    txtCodigoAlterno.SelectionStart = txtCodigoAlterno.Text.Length;
                    Valido = false;
                }
            }

            return Valido;
        }

        /// <summary>
        /// Only emptiness is checked, after trimming and removing apostrophes, so a name made only
        /// of apostrophes counts as empty.
        /// </summary>
        private bool ValidarNombre() {
            bool Valido = true;
            //Valiadar Nombre
            string Texto = txtNombre.Text.Trim().ToUpper().Replace("'", string.Empty);
            Valido = Texto.Length > 0;
            if (!Valido) {
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "INGRESAR NOMBRE" );
                txtNombre.Focus();
            }
            return Valido;
        }

        /// <summary>
        /// Rejects an empty selection and the literal "SELECCIONAR" entry. The alert text uses the
        /// configured name of classification 2.
        /// </summary>
        private bool ValidarClasificacion2() {
            bool valido = cbClasificacion2.Text.Length > 0 & cbClasificacion2.Text != "SELECCIONAR";
            if (!valido) {
                ClassClaLoc = new claseArticulosClasificacionesLocal(2);
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", ClassClaLoc.Nombre + " NO PERMITIDO");
                cbClasificacion2.Focus();
            }
            return valido;
        }

        /// <summary>
        /// The factor must parse under es-MX and be at least 1. "0.5" is refused with "VALOR NO
        /// PERMITIDO", and "abc" gets the numbers-only message.
        /// </summary>
        private bool ValidarFactor() {
            bool valido = true;            
            string mensaje = "INGRESAR SOLO NUMEROS";
            try {
                decimal valor = Convert.ToDecimal(txtFactor.Text, mexico);
                if (valor < 1) {                    
                    mensaje = "VALOR NO PERMITIDO";
                    valido = false;
                }
            } catch (FormatException) {
                valido = false;
            }
            if (!valido) {
                ClassAv.Alerta(TipoAlerta.Error, "CONTENIDO", mensaje);
                txtFactor.Focus();
            }
            return valido;
        }

        /// <summary>
        /// Same rule as the factor: parseable under es-MX and at least 1, so a rate of 0.8 is
        /// refused.
        /// </summary>
        private bool ValidarTipoCambio() {
            bool valido = true;
            string msg = "Ingresar sólo números";
            try {
                decimal valor = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                if (valor < 1) {
                    msg = "Valor No Permitido";
                    valido = false;
                }
            } catch (FormatException) {
                valido = false;
            }
            if (!valido) {
                ClassAv.Alerta(TipoAlerta.Error, "TIPO DE CAMBIO", msg);
                txtTipoCambio.Focus();
            }
            return valido;
        }

        /// <summary>
        /// The presentation cost must be above zero with at most 3 digits after the '.'. "12.345"
        /// passes and "12.3456" fails. The digit count comes from splitting the raw text on '.',
        /// which matches the es-MX decimal mark used when parsing.
        /// </summary>
        private bool ValidarCostoPresentacion() {
            bool valido = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try {
                double valor = Convert.ToDouble(txtCostoPresentacion.Text, mexico);
                if (valor <= 0) {
                    valido = false;
                    mensaje = "INGRESAR COSTO";
                } else if (double.IsInfinity(valor) || double.IsNaN(valor)) {
                    valido = false;
                }
            } catch (FormatException) {
                valido = false;
            }
            //Validar Que No Sobrepase el Numero de Decimales Permitido
            if (valido) {
                char[] cs = new char[1] { '.' };
                string[] arr = txtCostoPresentacion.Text.Trim().Split(cs);
                if (arr.Length > 1) {
                    if (arr[1].Length > 3) {
                        mensaje = "SOLO 3 DECIMALES EN COSTO";
                        valido = false;
                    }
                }
            }
            if (!valido) {
                string msg = "COSTO " + cbUmCompra.Text;
                ClassAv.Alerta(TipoAlerta.Error, msg, mensaje);
                txtCostoPresentacion.Focus();
            }
            return valido;
        }

        /// <summary>
        /// The unit cost must parse and be zero or more. There is no decimal limit here, and the
        /// alert title uses the sale unit text.
        /// </summary>
        private bool ValidarCostoUnidad() {
            bool valido = true;
            try {
                double valor = Convert.ToDouble(txtCostoUnidad.Text, mexico);
                if (valor < 0 || double.IsInfinity(valor) || double.IsNaN(valor)) {
                    valido = false;
                }
            } catch (FormatException) {
                valido = false;
            }
            if (!valido) {
                string msg = "COSTO " + cbUmVenta.Text;
                ClassAv.Alerta(TipoAlerta.Error, msg, "INGRESAR SOLO NUMEROS");                
                txtCostoUnidad.Focus();
            }
            return valido;
        }

        /// <summary>
        /// Any finite margin passes, including negative ones, as long as it has at most 6 decimals.
        /// "12.1234567" fails.
        /// </summary>
        private bool ValidarMargen() {
            bool valido = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try {
                double valor = Convert.ToDouble(txtMargen.Text, mexico);
                if (double.IsInfinity(valor) || double.IsNaN(valor)) {
                    valido = false;
                }
            } catch (FormatException) {
                valido = false;
            }
            //Validar Que No Sobrepase el Numero de Decimales Permitido
            if (valido) {
                char[] cs = new char[1] { '.' };
                string[] arr = txtMargen.Text.Trim().Split(cs);
                if (arr.Length > 1) {
                    if (arr[1].Length > 6) {
                        mensaje = "SOLO 6 DECIMALES EN MARGEN";
                        valido = false;
                    }
                }
            }
            if (!valido) {
                ClassAv.Alerta(TipoAlerta.Error, "MARGEN", mensaje);                
                txtMargen.Focus();
            }
            return valido;
        }

        /// <summary>
        /// The price must be zero or more with at most 2 decimals. "10.5" passes and "10.555"
        /// fails.
        /// </summary>
        private bool ValidarPrecio() {
            bool valido = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try {
                double valor = Convert.ToDouble(txtPrecio.Text, mexico);
                if (valor < 0 || double.IsInfinity(valor) || double.IsNaN(valor)) {
                    valido = false;
                }
            } catch (FormatException) {
                valido = false;
            }
            //Validar Que No Sobrepase el Numero de Decimales Permitido
            if (valido) {
                char[] cs = new char[1] { '.' };
                string[] arr = txtPrecio.Text.Trim().Split(cs);
                if (arr.Length > 1) {
                    if (arr[1].Length > 2) {
                        mensaje = "SOLO 2 DECIMALES EN PRECIO";
                        valido = false;
                    }
                }
            }
            if (!valido) {
                ClassAv.Alerta(TipoAlerta.Error, "PRECIO", mensaje);
                txtPrecio.Focus();
            }
            return valido;
        }

        /// <summary>
        /// Runs only the four checks CalcularPrecioNuevo needs and stops at the first failure. Each
        /// failing check shows its own alert and takes focus, so an invalid value alerts as soon as
        /// it is typed.
        /// </summary>
        private bool ValidarFactorTipoCostoMargen() {
            //Guardar metodo Valido resultante de la validacion
            //Si el metodo Valido si es Verdadero, checar siguiente validacion
            //Si el metodo Valido es Falso, entonces detener validaciones y poner false
            bool Valido = ValidarFactor();
            if (Valido) {
                Valido = ValidarTipoCambio();
            }
            if (Valido) {
                Valido = ValidarCostoPresentacion();
            }
            if (Valido) {
                Valido = ValidarMargen();
            }
            return Valido;
        }

        /// <summary>
        /// Stops at the first failing check, so the order decides which field the user is sent to
        /// first. The field checks come first, then the cloud-state and import checks, whose result
        /// is also stored in claseTemporalv.NubeActualizada, then the confirmation.
        /// </summary>
        private bool ValidarCampos() {
            //Guardar metodo Valido resultante de la validacion
            //Si el metodo Valido si es Verdadero, checar siguiente validacion
            //Si el metodo Valido es Falso, entonces detener validaciones y poner false
            bool Valido = ValidarCodigo();
            if (Valido) {
                Valido = ValidarCodigoAlterno();
            }
            if (Valido) {
                Valido = ValidarNombre();
            }
            if (Valido) {
                Valido = ValidarClasificacion2();
            }
            if (Valido) {
                Valido = ValidarFactor();
            }
            if (Valido) {
                Valido = ValidarTipoCambio();
            }
            if (Valido) {
                Valido = ValidarCostoPresentacion();
            }
            if (Valido) {
                Valido = ValidarCostoUnidad();
            }
            if (Valido) {
                Valido = ValidarMargen();
            }
            if (Valido) {
                Valido = ValidarPrecio();
            }
            if (Valido) {
                Valido = ClassC.NubeActualizadaNube(true);
            }
            if (Valido) {
                Valido = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
                claseTemporalv.NubeActualizada = Valido;
            }
            //Desea Continuar
            if (Valido) {
                // Cleared before the alert so a true left over from an earlier save cannot confirm
                // this one.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Nuevo, "ARTICULOS", "DESEA CONTINUAR ?", this);
                Valido = _Respuesta;
            }

            return Valido;
        }
        #endregion

        /// <summary>
        /// Forward pricing. The unit cost is the presentation cost divided by the factor, converted
        /// with the exchange rate when currency two is selected. The untaxed price is unit cost ×
        /// (1 + margin/100), and the taxes are added on top. Example: cost 120 and factor 12 give a
        /// unit cost of 10; a margin of 30 gives an untaxed price of 13.000000.
        /// </summary>
        private void CalcularPrecioNuevo() {
            bool Valido = ValidarFactorTipoCostoMargen();
            if (Valido) {
                decimal factor = Convert.ToDecimal(txtFactor.Text);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text);
                decimal costopre = Convert.ToDecimal(txtCostoPresentacion.Text, mexico);
                // Rounded to 6 decimals, the precision carried by all the intermediate prices
                // below.
                decimal costouni = Math.Round((costopre / factor), 6);
                string moneda2 = ClassM2Loc.Simbolo + " | " + ClassM2Loc.Descripcion;

                // Conversion follows currency one's Operacion. With a rate of 17, "MULTIPLICACION"
                // turns 10 into 170 and "DIVISION" turns it into 0.588235; any other value leaves
                // the unit cost as it is.
                if (cbMoneda.Text == moneda2) {
                    switch (ClassM1Loc.Operacion) {
                        case "MULTIPLICACION":
                            costouni = Math.Round(costouni * tipocambio, 6);
                            break;
                        case "DIVISION":
                            costouni = Math.Round(costouni / tipocambio, 6);
                            break;
                    }
                }

                // Shows up to six decimals with grouping. Values below 1 appear without a leading
                // zero, so 0.5 shows as ".5".
                txtCostoUnidad.Text = costouni.ToString("###,###.######");

                //Calcular
                //1. Calcular Margen, Precio Sin Iva
                //2. Sacar los IVAS y IEPS, separados por IVAS e IEPS y Sumar
                decimal imptotal = 0;

                decimal margenx = 1 + ((Convert.ToDecimal(txtMargen.Text, mexico)) / 100);
                decimal precio_sin_iva_ieps = Math.Round(costouni * margenx, 6);

                decimal precio_con_iva = 0;
                // The first pass finds the IVA-inclusive price (key "003"), which the second pass
                // needs before any IEPS row, whatever order the rows are in. With several "003"
                // rows, the last one read wins.
                foreach (DataRow dr in _dtImpuestos.Rows) {
                    int idimp = Convert.ToInt32(dr["fil_idimpuesto"]);
                    ClassImpuLoc = new claseImpuestosLocal(idimp);
                    string ClaveSat = ClassImpuLoc.ClaveSat;
                    decimal Tasa = Convert.ToDecimal(ClassImpuLoc.Tasa);
                    //Si es IVA, entonces multiplicar por 1 + tasa
                    if (ClaveSat == "003") {
                        decimal divisor = 1 + (Tasa / 100);
                        precio_con_iva = Math.Round(precio_sin_iva_ieps * divisor, 6);
                    }
                }
                // The second pass adds each tax rounded to 2 decimals. IEPS keys "001" and "002"
                // are charged on the IVA-inclusive price when there is one, and IVA on the untaxed
                // price. Continuing the example with 13.00, IVA 16 and IEPS 8: IVA 2.08, IEPS
                // round(15.08 × 0.08) = 1.21, price 16.29. Rows with other keys add nothing.
                foreach (DataRow dr in _dtImpuestos.Rows) {
                    int idimp = Convert.ToInt32(dr["fil_idimpuesto"]);
                    ClassImpuLoc = new claseImpuestosLocal(idimp);
                    string ClaveSat = ClassImpuLoc.ClaveSat;
                    decimal Tasa = Convert.ToDecimal(ClassImpuLoc.Tasa);
                    switch (ClaveSat) {
                        case "001":
                        case "002":
                            //Si hubo IVA, entonces tomar como costo el precio con iva para calcular IEPS
                            if (precio_con_iva > 0) {
                                imptotal = imptotal + (Math.Round(precio_con_iva * (Tasa / 100), 2));
                            } else {
                                imptotal = imptotal + (Math.Round(precio_sin_iva_ieps * (Tasa / 100), 2));
                            }
                            break;
                        case "003":
                            imptotal = imptotal + (Math.Round(precio_sin_iva_ieps * (Tasa / 100), 2));
                            break;
                    }
                }

                // The untaxed price keeps six fixed decimals and the final price two.
                txtPrecioSinIva.Text = precio_sin_iva_ieps.ToString("###,##0.000000");
                txtPrecio.Text = Math.Round(precio_sin_iva_ieps + imptotal, 2).ToString("###,##0.00");
            }
        }

        /// <summary>
        /// Inverse of CalcularPrecioNuevo: it divides the typed price by the IEPS and IVA factors
        /// and compares what is left with the unit cost. Both validations run even if the first one
        /// fails, because &amp; does not short-circuit, so two alerts can appear.
        /// </summary>
        private void CalcularMargen() {
            bool valido = ValidarFactorTipoCostoMargen();
            var valido2 = ValidarPrecio();
            if (valido & valido2) {
                //Sacar el % de IVA + IEPS
                decimal miva = 0;
                decimal mieps = 0;
                foreach (DataRow dr in _dtImpuestos.Rows) {
                    int idimp = Convert.ToInt32(dr["fil_idimpuesto"]);
                    ClassImpuLoc = new claseImpuestosLocal(idimp);
                    string ClaveSat = ClassImpuLoc.ClaveSat;
                    decimal Tasa = Convert.ToDecimal(ClassImpuLoc.Tasa);
                    switch (ClaveSat) {
                        case "001":
                        case "002":
                            mieps = mieps + Tasa;
                            break;
                        case "003":
                            miva = miva + Tasa;
                            break;
                    }
                }
                //Sumar 1 para poder dividir sobre el 1 entre ieps
                mieps = 1 + (mieps / 100);
                miva = 1 + (miva / 100);

                decimal costo_unidad = Convert.ToDecimal(txtCostoUnidad.Text, mexico);
                decimal precio_clase = Convert.ToDecimal(txtPrecio.Text, mexico);
                decimal margen2 = 0;
                decimal calcusiniva = 0;
                decimal sinieps = 0;
                decimal sinivasinieps2 = 0;

                //Calcular Costo Menos IEPS
                if (miva > 1) {
                    calcusiniva = precio_clase / mieps;
                    //Sacar el Precio Sin IVA
                    sinieps = calcusiniva / miva;
                    //Calcular Precio sin IVA e IEPS entre el precio unitario por el múltiplicador de precio
                    margen2 = sinieps / costo_unidad;
                    //Calcular Margen, precio menos el IVA e IEPS
                    margen2 = ClassAb.DecTruncate((margen2 - 1) * 100, 6);
                    //Calcular Precio Sin Iva Para Que Se Muestre AL Seleccionar
                    sinivasinieps2 = sinieps;
                } else {
                    calcusiniva = precio_clase / mieps;
                    //Calcular Precio sin IVA e IEPS entre el precio unitario por el múltiplicador de precio
                    margen2 = calcusiniva / costo_unidad;
                    //Calcular Margen, precio menos el IVA e IEPS
                    margen2 = ClassAb.DecTruncate((margen2 - 1) * 100, 6);
                    //Calcular Precio Sin Iva Para Que Se Muestre AL Seleccionar
                    sinivasinieps2 = calcusiniva;
                }
                // The margin above is truncated to 6 decimals, while this untaxed price is rounded
                // to 6.
                sinivasinieps2 = Math.Round(sinivasinieps2, 6);
                //Mostrar
                txtMargen.Text = margen2.ToString("###,##0.######");
                txtPrecioSinIva.Text = sinivasinieps2.ToString("###,##0.000000");
            }
        }

        #region Clave Sat Producto y Servicio
        /// <summary>
        /// Opens the catalog picker modally with catalog "claveprodser". The choice comes back
        /// through claseTemporalv.Seleccionado and CatClave, read only after the dialog closes.
        /// Focus then returns to the name with the caret at its end.
        /// </summary>
        private void SeleccionarClaveSat() {
            //Seleccionar Clave Sat
            using (frmCatCfdis f = new frmCatCfdis()) {
                f._Catalogo = "claveprodser";
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado) {
                CargarClaveSat(claseTemporalv.CatClave);
            }
            //Enfocar Ventana + Nombre -----
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        /// <summary>
        /// Stores the key used at save time and shows it as "clave | descripcion".
        /// </summary>
        private void CargarClaveSat(string clavesat) {
            //Guardar la Clave
            _catclaveprodser = clavesat;
            ClassClaveSatLoc = new claseCatClaveProdServLocal(clavesat);
            txtClaveSat.Text = ClassClaveSatLoc.Clave + " | " + ClassClaveSatLoc.Descripcion;
        }

        #endregion

        #region Ivas IEPS, Escalas Precio, Precios Sucursal, Almacen, Atributos, Touch, Imagenes
        /// <summary>
        /// Concatenates one delete-then-insert block per branch. Each block uses that branch's tax
        /// rows for the second classification, so branches with different tax setups get different
        /// rows. Two taxes in each of three branches leave _numimpuestos at 6.
        /// </summary>
        private string GuardarIvasIeps(string idarticulo, List<int> ListaSucursales) {
            //Cargar Id de Fil2
            int idfil2 = Convert.ToInt32(cbClasificacion2.SelectedValue);
            string queryIvas = string.Empty;
            _numimpuestos = 0;
            foreach (int idsucursal in ListaSucursales) {
                queryIvas = queryIvas + GuardarIvasIepsSingle(idarticulo, idsucursal, idfil2);
            }

            return queryIvas;
        }

        private string GuardarIvasIepsSingle(string idarticulo, int idsucursal, int idcla2) {
            DataTable dtIvas = new DataTable();
            // Deleting first makes each branch block replace whatever tax rows the article already
            // has in that branch.
            var queryIvas = ClassImpuestos.DeleteArticuloImpuestosStr(idarticulo, idsucursal);

            dtIvas = ClassImpuLoc.LeerCla2Impuestos(idcla2, idsucursal);
            foreach (DataRow ivas in dtIvas.Rows) {
                _numimpuestos++;
                int idimp = Convert.ToInt32(ivas["fil_idimpuesto"]);
                int imp_tipo = Convert.ToInt32(ivas["imp_tipo"]);
                queryIvas = queryIvas + ClassImpuestos.InsertArticuloImpuestosStr(idarticulo, idsucursal, idimp, imp_tipo);
            }

            return queryIvas;
        }

        /// <summary>
        /// Deletes the article's scales once, then inserts one row per scale per branch, with the
        /// scale's ideal margin as both margin arguments and the classification's sale commission.
        /// Three scales and two branches give 6 inserts. A final pass per branch sets the working
        /// margin of scale 1 from LeerMargen.
        /// </summary>
        private string GuardarEscalas(string idarticulo, List<int> ListaSucursales) {

            _numescalaspre = 0;
            //Cargar Id de Fil2
            int idfil2 = Convert.ToInt32(cbClasificacion2.SelectedValue);
            // Replaced so that ComisionVenta comes from the classification being saved.
            ClassCla2Loc = new claseArticulosCla2Local(idfil2);
            //Cargar Escalas de Fil2
            DataTable dtEscalas = ClassEscPreLoc.LeerEscalasFiltro2(idfil2);

            var queryEscalas = ClassEscPre.DeleteEscalasDeArticuloArtStr(idarticulo);

            foreach (DataRow escalas in dtEscalas.Rows) {                
                int escalaid = Convert.ToInt32(escalas["escd_idescala"]);
                string margen_ideal = escalas["escd_margenideal"].ToString();
                //Guardar las escalas y sus margenes ideales para todas las sucursales
                foreach (int idsucursal in ListaSucursales) {
                    _numescalaspre++;
                    //Guardar Escalas Por Articulo Y Por Sucursal --------
                    queryEscalas = queryEscalas + ClassEscPre.InsertEscalaArticuloStr(escalaid, idarticulo, idsucursal, margen_ideal, margen_ideal, "0", ClassCla2Loc.ComisionVenta.ToString(), 1);
                }
            }

            // Runs after every insert, so each branch's scale 1 row already exists when its
            // working margin is updated.
            foreach(int idsucursal in ListaSucursales) {
                //Calcular y Actualizar Margen de Trabajo de Escala 1
                decimal numtrabajo = LeerMargen(idfil2, idsucursal);                
                string strtrabajo = numtrabajo.ToString("###,##0.000000");
                queryEscalas = queryEscalas + ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo, idsucursal, strtrabajo);
            }


            return queryEscalas;
        }

        /// <summary>
        /// The price schedules are read once and shared across branches. One price row is written
        /// per branch per schedule, so 2 branches × 3 schedules leave _numprecios at 6.
        /// </summary>
        private string GuardarPrecioArticulo(string idarticulo, List<int> ListaSucursales) {
            _numprecios = 0;
            string queryPrecio = string.Empty;

            //Cargar Horarios de Precios
            DataTable dtHorarios = ClassHorPreLoc.LeerHorarios();

            foreach (int idsucursal in ListaSucursales) {
                queryPrecio = queryPrecio + GuardarPrecioArticuloSingle(idarticulo, idsucursal, dtHorarios);
            }

            return queryPrecio;
        }

        /// <summary>
        /// Every row for a branch carries the same costs, price and exchange-rate text from the
        /// form. Only the working margin is branch-specific, taken from LeerMargen with that
        /// branch's taxes. Costs are fixed to six decimals and the price to two; promotions and
        /// limits are zero, and dates are 1900-01-01.
        /// </summary>
        private string GuardarPrecioArticuloSingle(string idarticulo, int idsucursal, DataTable dtHorarios) {
            //Cargar Precio para Guardar
            string tipocambio = txtTipoCambio.Text.Trim();
            decimal costopres = Convert.ToDecimal(txtCostoPresentacion.Text.Trim(), mexico);
            decimal costouni = Convert.ToDecimal(txtCostoUnidad.Text.Trim(), mexico);
            decimal preciouni = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
            int idfil2 = Convert.ToInt32(cbClasificacion2.SelectedValue);

            decimal margen_trabajo = LeerMargen(idfil2, idsucursal);

            string str_costopres = costopres.ToString("0.000000");
            string str_costouni = costouni.ToString("0.000000");
            string str_preciouni = preciouni.ToString("0.00");
            int esp = 0;
            int mon_id = 1;
            string promo_e = "0";
            string promo_i = "0";
            string promo_porc = "0";
            string str_margen = margen_trabajo.ToString("###,##0.000000");
            decimal dec_ini;
            dec_ini = 0;
            decimal dec_fin;
            dec_fin = 0;
            DateTime a1 = new DateTime(1900, 1, 1, 0, 0, 0);
            DateTime a2 = new DateTime(1900, 1, 1, 0, 0, 0);
            int precio_subum_id = 1;
            int preienviado = 0;
            int sinrecibir = 0;
            string sorteoinicio = "0";
            string upofi = "1";
            string upsuc = "1";
            string upterm = "1";
            string ventas = "1";
            string queryPrecio = string.Empty;
            foreach (DataRow horarios in dtHorarios.Rows) {
                _numprecios++;
                //Guardar Articulo Precio Id
                int horid = Convert.ToInt32(horarios["horp_id"]);
                queryPrecio = queryPrecio + ClassSuc.InsertPrecioArticulosStr(idarticulo, idsucursal, horid, esp, mon_id, tipocambio, str_costopres, str_costouni, str_costopres, str_costouni, str_margen, str_preciouni, str_preciouni, promo_e, promo_i, promo_porc, dec_ini, dec_fin, a1, a2, precio_subum_id, preienviado, sinrecibir, sorteoinicio, upofi, upsuc, upterm, ventas);
            }
            return queryPrecio;
        }

        /// <summary>
        /// Writes one zero-stock existence row per warehouse returned by LeerAlmacenesTabla,
        /// whatever the branch list holds. Dates are 1900-01-01.
        /// </summary>
        private string GuardarAlmacenes(string idarticulo) {
            _numexistencias = 0;

            decimal existencia;
            existencia = 0;
            decimal exisrealsuc;
            exisrealsuc = 0;
            decimal exisrealglo;
            exisrealglo = 0;
            decimal ordencompra;
            ordencompra = 0;
            string pedimento = string.Empty;
            DateTime fecha1 = new DateTime(1900, 1, 1);
            DataTable dtSucursales = ClassAlmLoc.LeerAlmacenesTabla();

            string queryAlmacenes = string.Empty;
            //Guardar Existencias Para Articulos Nuevos de acuerdo a las Sucursales--------------------
            foreach (DataRow dr in dtSucursales.Rows) {
                _numexistencias++;
                int idalm = Convert.ToInt32(dr["alm_id"]);
                string idalmstr = dr["alm_id"].ToString();

                queryAlmacenes = queryAlmacenes + ClassAlma.InsertAlmacenExistenciaStr(idarticulo, idalmstr, exisrealglo, exisrealsuc, existencia, ordencompra, 0, 0, fecha1, fecha1, 0, pedimento, 0, 0, 0, 0, 0, "0000_0000");
            }
            return queryAlmacenes;
        }

        /// <summary>
        /// Clears the article's attributes, then adds one for each toggle box that currently shows
        /// the check image, with ids 7 and 8 and the names passed as written.
        /// </summary>
        private string GuardarAtributos(string idarticulo) {
            _numatributos = 0;
            var queryAtributos = ClassAtri.DeleteAtributosArtStr(idarticulo);

            if(pbPrecioAbierto.Image != null) {
                _numatributos++;
                queryAtributos += ClassAtri.InsertAtributosStr(idarticulo, 7, "precioabierto");
            }

            if(pbDescripcionAbierta.Image != null) {
                _numatributos++;
                queryAtributos += ClassAtri.InsertAtributosStr(idarticulo, 8, "descripcionabierta");
            }

            return queryAtributos;
        }

        /// <summary>
        /// Declares two position variables named per branch and terminal and fills them with the
        /// next overall position and the next position within the second classification. It then
        /// inserts the touch entry with the name as short label, ARGB all 255, an empty image array
        /// and the flag values set below.
        /// </summary>
        private string GuardarArticuloTouch(string idarticulo) {
            string query = string.Empty;

            //Guardar Articulo Touch
            int idcla1 = Convert.ToInt32(cbClasificacion1.SelectedValue);
            int idcla2 = Convert.ToInt32(cbClasificacion2.SelectedValue);
            int idcla3 = 0;
            byte[] imgbyte = { };
            string nombrecorto = txtNombre.Text.Trim().Replace("'", string.Empty);
            int colora = 255;
            int colorr = 255;
            int colorg = 255;
            int colorb = 255;
            //Default es true
            int mostrarnombre = 1;

            int letrabold = 0;
            int letrablanca = 0;
            //Default es true
            int imgstretch = 1;
            int favorito = 0;
            //Default es true
            int status = 1;

            string sigpos = "@sigpos" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string sigposcla2 = "@sigposcla2s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string spouch = ClassC.VariableDeclarar(sigpos, "INT");
            spouch += ClassC.VariableDeclarar(sigposcla2, "INT");
            spouch += ClassArtTou.SiguientePosicion(sigpos);
            spouch += ClassArtTou.SiguientePosicionCla2(idcla2, sigposcla2);
            spouch += ClassArtTou.InsertArticuloStr(idarticulo, idcla1, idcla2, idcla3, favorito, nombrecorto, colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre, imgbyte, imgstretch,
                sigpos, sigposcla2, status);
            query += spouch;

            return query;
        }

        /// <summary>
        /// Returns the default-image fragment for the new article, appended after the touch entry.
        /// </summary>
        private string GuardarImagenes(string idarticulo) {
            var q = ClassArtImg.InsertArticuloDefaultStr(idarticulo);
            return q;
        }

        #endregion

        /// <summary>
        /// Working margin for one branch: ClassAb.GetMargen combines the form's current price and
        /// unit cost with that branch's tax rows for the given classification. GuardarEscalas and
        /// GuardarPrecioArticuloSingle call it once per branch.
        /// </summary>
        private decimal LeerMargen(int idcla2, int idsucursal) {
            DataTable dtImpu = ClassImpuLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal precioventa = Convert.ToDecimal(txtPrecio.Text, mexico);
            decimal preciocosto = Convert.ToDecimal(txtCostoUnidad.Text, mexico);
            decimal margen = ClassAb.GetMargen(precioventa, preciocosto, dtImpu);
            return margen;
        }

        #region Configuracion Campos Articulos
        /// <summary>
        /// Replaces the alternate-code label with the field name stored in settings record 1.
        /// </summary>
        private void CargarArticulosSettings() {
            //CodigoAlterno
            ClassArtCamLoc = new claseArticulosCamposLocal(1);
            lblCodigoAlterno.Text = ClassArtCamLoc.Codigoalternonombre;
        }
        #endregion



    }
}
