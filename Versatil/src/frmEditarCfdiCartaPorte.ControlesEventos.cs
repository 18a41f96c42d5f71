/*
 * Edits the transport-complement data of a CFDI, which is kept in a local store through ClassS,
 * plus the form events that drive that editing. Nothing is read when the form loads: Shown calls
 * Inicializar, which builds the branch-dependent helpers, sets the layout for the calling window,
 * fills the three combos and then loads the saved header, origins, destinations, goods, vehicles,
 * trailers and transport figures. Buttons, keys and grid double-clicks each forward to one action
 * method. Guardar checks the whole form and then replaces the single header record, keyed 1, with
 * the combo values and the catalog selections held in the private fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCfdiCartaPorte : Form
    {
        /// <summary>
        /// Fields from here down to _polodestinoclave hold the current customs and corridor catalog
        /// selections as id, name and key (the two poles keep only id and key). Guardar passes them
        /// unchanged to InsertConceptosPorte, so whatever last set them is what gets saved.
        /// </summary>
        private int _idpaisorigen;
        private string _paisorigen;
        private string _paisorigenclave;
        private int _idviaentrada;
        private string _viaentrada;
        private string _viaentradaclave;
        private int _idregimenaduanero;
        private string _regimenaduanero;
        private string _regimenaduaneroclave;
        private int _idpoloorigen;
        private string _poloorigenclave;
        private int _idpolodestino;
        private string _polodestinoclave;

        private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        /// <summary>
        /// Arrow images for the section header buttons: ExpandirPanel shows _ImgArriba on an opened
        /// section and _ImgAbajo on a closed one.
        /// </summary>
        private Image _ImgAbajo;
        private Image _ImgArriba;

        /// <summary>
        /// Helpers created with the form. The ones with no initializer below (ClassO, ClassSucLoc,
        /// ClassCatTipoPer, ClassAmbArtLoc) stay null until Inicializar runs from Shown.
        /// </summary>
        private ZalviVan.claseTicketsa ClassTic = new ZalviVan.claseTicketsa();
        private ZalviVan.claseCfdiFacturaa ClassCfdiFact = new ZalviVan.claseCfdiFacturaa();
        private ZalviVan.clasePedimentosa ClassPedim = new ZalviVan.clasePedimentosa();
        /// <summary>
        /// Assigned in Inicializar. Its IdSucursal is the branch id that the other branch-dependent
        /// helpers and the default origin lookup use.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;
        private ZalviVan.claseSpeculum ClassS = new ZalviVan.claseSpeculum();
        private ZalviVan.claseSucursalesaLocal ClassSucLoc;
        private ZalviVan.claseCfdiFacturaaLocal ClassCfdiFactLoc = new ZalviVan.claseCfdiFacturaaLocal();
        private ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
        private ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        private ZalviVan.claseClientesDireccionesLocal ClassCteDirLoc = new ZalviVan.claseClientesDireccionesLocal();
        private ZalviVan.claseCatPolosIstmo ClassCatPolIstmo = new ZalviVan.claseCatPolosIstmo();
        private ZalviVan.claseCatRegimenAduanero ClassRegimAduaneroLoc = new ZalviVan.claseCatRegimenAduanero();
        private ZalviVan.claseCatPaisLocal ClassPaisLoc = new ZalviVan.claseCatPaisLocal();
        private ZalviVan.claseCatTransporte ClassTipoTransporteLoc = new ZalviVan.claseCatTransporte();
        /// <summary>
        /// Built in Inicializar from ClassSucLoc.IdPermisoSict. Guardar reads its Clave, so saving
        /// needs Inicializar to have run first.
        /// </summary>
        private ZalviVan.claseCatTipoPermiso ClassCatTipoPer;
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        private ZalviVan.claseEmpleadosLocal ClassEmpleLoc = new ZalviVan.claseEmpleadosLocal();
        private ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();
        private ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();

        private IContainer components;
        private DataGridView dgvMercancias;
        private GroupBox gbFrame;
        private FlowLayoutPanel flowFrame;
        private Panel panUbicacionOrigen;
        private Button btnUbicacionOrigen;
        private Panel panUbicacionDestino;
        private Button btnUbicacionDestino;
        private Panel panMercancias;
        private Button btnMercancias;
        private Panel panAutotransporte;
        private Button btnAutotransporte;
        private Panel panFiguraTransporte;
        private Button btnFiguraTransporte;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnGuardar;
        private Panel panInformacionGeneral;
        private Button btnInformacionGeneral;
        private Panel panNuevo;
        private PictureBox pictureBox3;
        private Button btnNuevoArticulo;
        private Panel panModificar;
        private PictureBox pictureBox5;
        private Button btnModificarArticulo;
        private Panel panBorrar;
        private PictureBox pictureBox6;
        private Button btnBorrarArticulo;
        private Panel panTraslado;
        private PictureBox pictureBox8;
        private Button btnCargarCfdi;
        private DataGridView dgvOrigen;
        private Panel panel8;
        private PictureBox pictureBox9;
        private Button btnBorrarOrigen;
        private Panel panel9;
        private PictureBox pictureBox10;
        private Button btnModificarOrigen;
        private Panel panel10;
        private PictureBox pictureBox11;
        private Button btnNuevoOrigen;
        private Panel panel11;
        private PictureBox pictureBox12;
        private Button btnBorrarDestino;
        private Panel panel12;
        private PictureBox pictureBox13;
        private Button btnModificarDestino;
        private Panel panel13;
        private PictureBox pictureBox14;
        private Button btnNuevoDestino;
        private DataGridView dgvDestino;
        private DataGridViewTextBoxColumn dgvcFechaO;
        private DataGridViewTextBoxColumn dgvcDireccionO;
        private DataGridViewTextBoxColumn dgvcUbicacionO;
        private DataGridViewTextBoxColumn dgvcRfcO;
        private DataGridViewTextBoxColumn dgvcRazonSocialO;
        /// <summary>
        /// Holds the idtemp of the stored origin row. ModificarOrigen and BorrarOrigen read this
        /// cell back by name to find the row they act on.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdTempO;
        /// <summary>
        /// Address id of the origin row, copied from cpo_iddireccion by MostrarOrigen.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdDireccionO;
        private DataGridViewTextBoxColumn dgvcFechaD;
        private DataGridViewTextBoxColumn dgvcDistanciaD;
        private DataGridViewTextBoxColumn dgvcDireccionD;
        private DataGridViewTextBoxColumn dgvcUbicacionD;
        private DataGridViewTextBoxColumn dgvcRfcD;
        private DataGridViewTextBoxColumn dgvcRazonSocialD;
        private DataGridViewTextBoxColumn dgvcIdTempD;
        private DataGridViewTextBoxColumn dgvcIdDireccionD;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnBorrarAutotransporte;
        private Panel panel15;
        private PictureBox pictureBox15;
        private Button btnNuevoAutotransporte;
        private DataGridView dgvAutotransporte;
        private Panel panel14;
        private PictureBox pictureBox4;
        private Button btnBorrarFigura;
        private Panel panel16;
        private PictureBox pictureBox16;
        private Button btnNuevaFigura;
        private DataGridView dgvFigura;
        private DataGridViewTextBoxColumn dgvcLicenciaF;
        private DataGridViewTextBoxColumn dgvcRfcF;
        private DataGridViewTextBoxColumn dgvcRazonF;
        private DataGridViewTextBoxColumn dgvcIdFigura;
        private Panel panRemolques;
        private Panel panel18;
        private PictureBox pictureBox17;
        private Button btnBorrarRemolque;
        private Panel panel19;
        private PictureBox pictureBox18;
        private Button btnNuevoRemolque;
        private DataGridView dgvRemolques;
        private Button btnRemolques;
        private DataGridViewTextBoxColumn dgvcModeloR;
        private DataGridViewTextBoxColumn dgvcPlacasR;
        private DataGridViewTextBoxColumn dgvcIdTempR;
        private Panel panel17;
        private PictureBox pictureBox19;
        private Button btnBorrarArtsTodo;
        private ComboBox cbTransporteInternacional;
        private Label label6;
        private ComboBox cbRegistroIstmo;
        private Label label1;
        private Label lblIstmoPoloDestino;
        private Label lblIstmoPoloOrigen;
        private TextBox txtIstmoPoloDestino;
        private TextBox txtIstmoPoloOrigen;
        private PictureBox pbIstmoPoloDestino;
        private PictureBox pbIstmoPoloOrigen;
        private TextBox txtCargoPorTasacion;
        private Label label2;
        private DataGridViewTextBoxColumn dgvcModeloAuto;
        private DataGridViewTextBoxColumn dgvcPlacasAuto;
        private DataGridViewTextBoxColumn dgvcPesoBrutoAuto;
        private DataGridViewTextBoxColumn dgvcPesoBrutoAutoSF;
        private DataGridViewTextBoxColumn dgvcIdAutotransporte;
        private FlowLayoutPanel flowMenu;
        private Panel panRecibos;
        private PictureBox pictureBox20;
        private Button btnBuscarRecibos;
        private Panel panFacturas;
        private PictureBox pictureBox21;
        private Button btnBuscarFacturas;
        private ComboBox cbEntradaSalida;
        private Label label3;
        private PictureBox pbRegimenAduanero;
        private TextBox txtRegimenAduanero;
        private Label label4;
        private PictureBox pbPaisOrigenDestino;
        private TextBox txtPaisOrigenDestino;
        private Label label5;
        private PictureBox pbViaEntradaSalida;
        private TextBox txtViaEntradaSalida;
        private Label label7;
        private Panel panel20;
        private PictureBox pictureBox22;
        private Button btnBorrarPedimento;
        private Panel panel21;
        private PictureBox pictureBox23;
        private Button btnNuevoPedimento;
        private DataGridView dgvPedimentos;
        private TabControl tabMercancias;
        private TabPage tpMercancias;
        private TabPage tpPedimentos;
        private TabPage tpTransporta;
        private Label lblMercancia;
        private DataGridViewTextBoxColumn dgvcFechaPed;
        private DataGridViewTextBoxColumn dgvcNumeroPed;
        private DataGridViewTextBoxColumn dgvcFolioPed;
        private DataGridViewTextBoxColumn dgvcImportadorPed;
        private DataGridViewTextBoxColumn dgvcIdTempPed;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUM;
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcUM2;
        private DataGridViewTextBoxColumn dgvcCodigoMostrar;
        private DataGridViewTextBoxColumn dgvcClaveProdSer;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPesoBrutoArt;
        private DataGridViewTextBoxColumn dgvcPesoBrutoTotal;
        private DataGridViewTextBoxColumn dgvcDimensiones;
        private DataGridViewTextBoxColumn dgvcDescripcionPlain;
        private DataGridViewTextBoxColumn dgvcPesoBrutoArtSF;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdMercancia;

        /// <summary>
        /// Layout selector read once by Inicializar: "traslados" and "facturas" each hide some
        /// panels, and any other value leaves every panel visible. It must be set before the form
        /// is shown.
        /// </summary>
        public string Ventana { get; set; }
        public int IdReceptor { get; set; }
        public List<ZalviVan.modRecibosIds> _ListRecibos { get; set; }
        public List<ZalviVan.modRecibosPendientesSeleccionados> _RecibosPendientesSeleccionados { get; set; }
        public bool _Respuesta { get; set; }

        private void frmEditarCfdiCartaPorte_Load(object sender, EventArgs e)
        {
            // Places the form 10 px left of the screen edge and makes it 20 px wider and 10 px
            // taller than the working area, so its borders fall outside the visible area.
            Location = new Point(-10, 0);

            int wd = Screen.PrimaryScreen.WorkingArea.Width + 20;
            int ht = Screen.PrimaryScreen.WorkingArea.Height + 10;

            Width = wd;
            Height = ht;

            // Gives the extra width beyond about 1000 px to every section panel. Example: a 1366
            // px working area gives wd = 1386 and mavor = 376, so each panel grows by 376 px. At
            // wd of 1000 or less the panels keep their designed width.
            int mavor = wd > 1000 ? wd - 1010 : 0;
            panUbicacionOrigen.Width += mavor;
            panUbicacionDestino.Width += mavor;
            panMercancias.Width += mavor;
            panAutotransporte.Width += mavor;
            panRemolques.Width += mavor;
            panFiguraTransporte.Width += mavor;
            panInformacionGeneral.Width += mavor;
        }

        /// <summary>
        /// Form-wide shortcuts: PageDown saves, F1 searches receipts, F2 searches invoices, and
        /// Escape closes the form without saving.
        /// </summary>
        private void frmEditarCfdiCartaPorte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.PageDown: Guardar(); break;
                case Keys.F1: SeleccionarTicket(); break;
                case Keys.F2: SeleccionarFactura(); break;
                case Keys.Escape: Close(); break;
            }
        }

        /// <summary>
        /// Loading waits for Shown rather than Load, so the form is already visible and sized
        /// before the data is read.
        /// </summary>
        private void frmEditarCfdiCartaPorte_Shown(object sender, EventArgs e) => Inicializar();

        private void btnGuardar_Click(object sender, EventArgs e) => Guardar();
        private void btnBuscarRecibos_Click(object sender, EventArgs e) => SeleccionarTicket();
        private void btnBuscarFacturas_Click(object sender, EventArgs e) => SeleccionarFactura();
        private void btnSalir_Click(object sender, EventArgs e) => Close();

        private void btnUbicacionOrigen_Click(object sender, EventArgs e) => Expandir("origen");
        private void btnUbicacionDestino_Click(object sender, EventArgs e) => Expandir("destino");
        private void btnMercancias_Click(object sender, EventArgs e) => Expandir("mercancias");
        private void btnAutotransporte_Click(object sender, EventArgs e) => Expandir("autotransporte");
        private void btnRemolques_Click(object sender, EventArgs e) => Expandir("remolque");
        private void btnFiguraTransporte_Click(object sender, EventArgs e) => Expandir("figura");
        private void btnInformacionGeneral_Click(object sender, EventArgs e) => Expandir("informacion");

        private void btnNuevoOrigen_Click(object sender, EventArgs e) => NuevoOrigen();
        private void btnModificarOrigen_Click(object sender, EventArgs e) => ModificarOrigen();
        private void btnBorrarOrigen_Click(object sender, EventArgs e) => BorrarOrigen();
        private void dgvOrigen_DoubleClick(object sender, EventArgs e) => ModificarOrigen();

        private void btnNuevoDestino_Click(object sender, EventArgs e) => NuevoDestino();
        private void btnModificarDestino_Click(object sender, EventArgs e) => ModificarDestino();
        private void btnBorrarDestino_Click(object sender, EventArgs e) => BorrarDestino();
        private void dgvDestino_DoubleClick(object sender, EventArgs e) => ModificarDestino();

        private void btnNuevoArticulo_Click(object sender, EventArgs e) => NuevaMercancia();
        private void btnModificarArticulo_Click(object sender, EventArgs e) => ModificarMercancia();
        private void btnBorrarArticulo_Click(object sender, EventArgs e) => BorrarMercancia();
        private void btnCargarCfdi_Click(object sender, EventArgs e) => MercanciasDeTraslado();
        private void btnBorrarArtsTodo_Click(object sender, EventArgs e) => BorrarMercanciaTodo();

        private void dgvMercancias_DoubleClick(object sender, EventArgs e) => ModificarMercancia();
        /// <summary>
        /// Enter on the goods grid opens the selected item for editing. SuppressKeyPress stops the
        /// grid from also moving to the next row.
        /// </summary>
        private void dgvMercancias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: ModificarMercancia(); e.SuppressKeyPress = true; break;
            }
        }
        private void dgvMercancias_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter is ignored unless the grid has focus. This skips the events raised while
            // the grid is refilled from code, and selects and names a row only when the user moves
            // onto it.
            if (ActiveControl != dgvMercancias) return;
            this.dgvMercancias.Rows[e.RowIndex].Selected = true;
            MostrarNombreMercancia();
        }
        private void tabMercancias_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a tab change made while the tab control has focus reloads anything, so changing
            // the tab from code does not trigger SeleccionarTab.
            if (ActiveControl != tabMercancias) return;
            SeleccionarTab();
        }

        private void btnNuevoAutotransporte_Click(object sender, EventArgs e) => NuevoAutotransporte();
        private void btnBorrarAutotransporte_Click(object sender, EventArgs e) => BorrarAutotransporte();

        private void btnNuevoRemolque_Click(object sender, EventArgs e) => NuevoRemolque();
        private void btnBorrarRemolque_Click(object sender, EventArgs e) => BorrarRemolque();

        private void btnNuevaFigura_Click(object sender, EventArgs e) => NuevaFigura();
        private void btnBorrarFigura_Click(object sender, EventArgs e) => BorrarFigura();

        private void btnNuevoPedimento_Click(object sender, EventArgs e) => NuevaDocu();
        private void btnBorrarPedimento_Click(object sender, EventArgs e) => BorrarDocu();

        private void pbRegimenAduanero_Click(object sender, EventArgs e) => SeleccionarRegimenAduanero();
        private void pbPaisOrigenDestino_Click(object sender, EventArgs e) => SeleccionarPais();
        private void pbViaEntradaSalida_Click(object sender, EventArgs e) => SeleccionarTipoTransporte();
        private void pbIstmoPoloOrigen_Click(object sender, EventArgs e) => SeleccionarPoloOrigen();
        private void pbIstmoPoloDestino_Click(object sender, EventArgs e) => SeleccionarPoloDestino();

        /// <summary>
        /// Builds the per-branch helpers in dependency order: ClassO first, then the two helpers
        /// keyed by ClassO.IdSucursal, then the permit type keyed by the branch's IdPermisoSict.
        /// Changing this order would read from a helper that is still null.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new ZalviVan.claseMireDor(1);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(ClassO.IdSucursal);
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(ClassO.IdSucursal);
            ClassCatTipoPer = new ZalviVan.claseCatTipoPermiso(ClassSucLoc.IdPermisoSict);

            // The second quantity and unit columns are shown only when the branch's article
            // settings report InventarioBinario.
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;

            switch (Ventana)
            {
                // Transfer mode: the load button is relabelled, and the receipt and invoice
                // searches and the new, modify and delete goods buttons are hidden. Goods then
                // come only from the load action, which calls MercanciasDeTraslado.
                case "traslados":
                    btnCargarCfdi.Text = "CARGAR TRASLADO";

                    panRecibos.Visible = false;
                    panFacturas.Visible = false;

                    panNuevo.Visible = false;
                    panModificar.Visible = false;
                    panBorrar.Visible = false;
                    break;

                // Invoice mode hides only the transfer loader, so goods are added by hand or from
                // receipts and invoices.
                case "facturas":
                    panTraslado.Visible = false;
                    break;
            }

            // The combos must be bound here, before MostrarPorte assigns their SelectedValue. A
            // SelectedValue set before the DataSource has no items to match.
            LlenarCombos();

            MostrarPorte();
            MostrarOrigen();
            MostrarDestino();

            MostrarMercancia();
            MostrarAutotransporte();
            MostrarRemolque();
            MostrarFigura();

            // Called only from Inicializar, which runs once per Shown. Each call adds another
            // MouseWheel subscription to the three combos.
            DeshabilitarMouseWheel();
        }

        private void DeshabilitarMouseWheel()
        {
            cbTransporteInternacional.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEntradaSalida.MouseWheel += ClassAb.combobox_MouseWheel;
            cbRegistroIstmo.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// Only the pedimentos tab (index 1) reloads its grid when selected. The goods and
        /// transport tabs keep what is already shown.
        /// </summary>
        private void SeleccionarTab()
        {
            switch (tabMercancias.SelectedIndex)
            {
                case 0: break;
                case 1: MostrarDocu(); break;
                case 2: break;
            }
        }

        /// <summary>
        /// Maps each section key to its panel and its open height: 400 for origin and destination,
        /// 500 for goods, 300 for vehicle, trailer and figure, and 350 for general information.
        /// </summary>
        private void Expandir(string pan)
        {
            switch (pan)
            {
                case "origen": ExpandirPanel(panUbicacionOrigen, 400, pan); break;
                case "destino": ExpandirPanel(panUbicacionDestino, 400, pan); break;
                case "mercancias": ExpandirPanel(panMercancias, 500, pan); break;

                case "autotransporte": ExpandirPanel(panAutotransporte, 300, pan); break;
                case "remolque": ExpandirPanel(panRemolques, 300, pan); break;
                case "figura": ExpandirPanel(panFiguraTransporte, 300, pan); break;

                case "informacion": ExpandirPanel(panInformacionGeneral, 350, pan); break;
            }
        }

        /// <summary>
        /// A height of exactly 50 means the section is closed, and any other height counts as open.
        /// Example: origin at 50 opens to 400 with the up arrow. Clicking again sets it back to 50
        /// with the down arrow. A panel resized to some other height also collapses to 50 on the
        /// next click.
        /// </summary>
        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            bool cer = pan.Height == 50;
            pan.Height = cer ? altura : 50;

            switch (panstr)
            {
                case "origen": btnUbicacionOrigen.Image = cer ? _ImgArriba : _ImgAbajo; break;
                case "destino": btnUbicacionDestino.Image = cer ? _ImgArriba : _ImgAbajo; break;
                case "mercancias": btnMercancias.Image = cer ? _ImgArriba : _ImgAbajo; break;

                case "autotransporte": btnAutotransporte.Image = cer ? _ImgArriba : _ImgAbajo; break;
                case "remolque": btnRemolques.Image = cer ? _ImgArriba : _ImgAbajo; break;
                case "figura": btnFiguraTransporte.Image = cer ? _ImgArriba : _ImgAbajo; break;

                case "informacion": btnInformacionGeneral.Image = cer ? _ImgArriba : _ImgAbajo; break;
            }
        }

        private void Guardar()
        {
            // Nothing is written unless ValidarTodo passes, and a failed check leaves the form
            // open.
            bool sivalido = ValidarTodo();
            if (sivalido == false) return;

            int idTransInter = Convert.ToInt32(cbTransporteInternacional.SelectedValue);
            string nombreTransInter = cbTransporteInternacional.Text;

            int idEntraSal = Convert.ToInt32(cbEntradaSalida.SelectedValue);
            // The entry or exit name is kept only when the international-transport combo value is
            // 2 and is otherwise saved empty. idEntraSal is still saved as selected in every case.
            string nombreEntraSal = idTransInter == 2 ? cbEntradaSalida.Text : string.Empty;

            int idRegIstmo = Convert.ToInt32(cbRegistroIstmo.SelectedValue);
            string nombreRegIstmo = cbRegistroIstmo.Text;

            // Convert.ToDecimal parses with the current culture and throws on text that is not a
            // number.
            decimal cargoPorTasacion = Convert.ToDecimal(txtCargoPorTasacion.Text.Trim());

            string IdCcp = ClassAb.IdCCP();

            // The distance, goods count and gross weight totals are read from the detail rows in
            // the store before the header record is replaced.
            decimal totalDistancia = ClassS.LeerTotalDistanciaRecorrida();
            int totalMercancías = ClassS.LeerNumeroMercancias();
            decimal pesoBrutoTotal = ClassS.LeerPesoBrutoTotal();
            // The extra decimal is always saved as 0, and the weight unit is always the fixed key
            // "KGM".
            decimal unTemporal = 0;
            string unidad = "KGM";

            // The header is replaced by deleting record 1 and inserting it again. A failure
            // between the two calls leaves no header in the store.
            ClassS.BorrarConceptosPorte(1);

            ClassS.InsertConceptosPorte(1, idTransInter, nombreTransInter, idEntraSal, nombreEntraSal,
                _idpaisorigen, _paisorigen, _paisorigenclave,
                _idviaentrada, _viaentrada, _viaentradaclave,
                _idregimenaduanero, _regimenaduanero, _regimenaduaneroclave,
                idRegIstmo, nombreRegIstmo, _idpoloorigen, _poloorigenclave, _idpolodestino, _polodestinoclave,
                cargoPorTasacion, IdCcp, totalDistancia, totalMercancías, pesoBrutoTotal, unTemporal, unidad,
                ClassCatTipoPer.Clave, ClassSucLoc.NumeroPermisoSict);

            // The form closes right after a successful save.
            Close();
        }

        /// <summary>
        /// All three combos bind cat_descripcion for display and cat_id as value, then preselect id
        /// 1. MostrarPorte replaces these defaults when a saved header exists.
        /// </summary>
        private void LlenarCombos()
        {
            cbTransporteInternacional.DisplayMember = "cat_descripcion";
            cbTransporteInternacional.ValueMember = "cat_id";
            cbTransporteInternacional.DataSource = ClassDt.CatTransporteInternacional();
            cbTransporteInternacional.SelectedValue = 1;

            cbEntradaSalida.DisplayMember = "cat_descripcion";
            cbEntradaSalida.ValueMember = "cat_id";
            cbEntradaSalida.DataSource = ClassDt.CatEntradaSalidaMercancia();
            cbEntradaSalida.SelectedValue = 1;

            cbRegistroIstmo.DisplayMember = "cat_descripcion";
            cbRegistroIstmo.ValueMember = "cat_id";
            cbRegistroIstmo.DataSource = ClassDt.CatRegistroISTMO();
            cbRegistroIstmo.SelectedValue = 1;
        }

        private void MostrarPorte()
        {
            // Reads header record 1. When the check on the result fails, the method returns and
            // the combos keep the id 1 defaults from LlenarCombos, while the text fields and
            // catalog selections stay as they were.
            DataTable dt = ClassS.LeerConceptosPorte(1);
            bool dtcr = ClassAb.DatatableWhithRows(dt);
            if (dtcr == false) return;

            int idtransint = Convert.ToInt32(dt.Rows[0]["cpg_idtransporteinternacional"]);
            int identsal = Convert.ToInt32(dt.Rows[0]["cpg_identradasalida"]);
            int idregaduan = Convert.ToInt32(dt.Rows[0]["cpg_idregimenaduanero"]);
            int idpaisorigen = Convert.ToInt32(dt.Rows[0]["cpg_idpaisorigen"]);
            int idviaentrada = Convert.ToInt32(dt.Rows[0]["cpg_idviaentrada"]);
            int idregistroist = Convert.ToInt32(dt.Rows[0]["cpg_idregistroistmo"]);
            int idpoloorigen = Convert.ToInt32(dt.Rows[0]["cpg_idpoloorigen"]);
            int idpolodestino = Convert.ToInt32(dt.Rows[0]["cpg_idpolodestino"]);
            decimal cargoporta = Convert.ToDecimal(dt.Rows[0]["cpg_cargoportasacion"]);

            // The amount is written with the current culture's number format, the same culture
            // Guardar parses it with.
            txtCargoPorTasacion.Text = cargoporta.ToString();

            cbTransporteInternacional.SelectedValue = idtransint;
            cbEntradaSalida.SelectedValue = identsal;
            cbRegistroIstmo.SelectedValue = idregistroist;

            // Each Cargar call takes a stored catalog id and is the step that restores the
            // matching fields used by Guardar.
            CargarRegimenAduanero(idregaduan);
            CargarPais(idpaisorigen);
            CargarTipoTransporte(idviaentrada);
            CargarPoloOrigen(idpoloorigen);
            CargarPoloDestino(idpolodestino);
        }

        private void NuevoOrigen()
        {
            // The address picker runs as a modal dialog. Its choices are read after it closes,
            // from the static claseTemporalv state instead of from the dialog.
            using (frmSucursalesDirecciones f2 = new frmSucursalesDirecciones())
            {
                f2._Seleccionar = true;
                f2.ShowDialog();
            }

            // When the picker reports no selection, no rows are added and the grid is left as it
            // is.
            bool sel = claseTemporalv.Seleccionado;
            if (sel == false) return;

            foreach (int id in claseTemporalv.ListaEnteros)
            {
                // The next idtemp is requested inside the loop, after each previous insert, so
                // every chosen address id is stored as its own origin row stamped with the current
                // time.
                int idtemp = ClassS.LeerSiguienteIdTempOrigen();
                ClassS.InsertConceptosPorteOrigen(idtemp, id, DateTime.Now);
            }
            MostrarOrigen();
        }

        private void ModificarOrigen()
        {
            // Returns when the grid check with argument 0 fails. Otherwise the first selected
            // row's idtemp picks the stored origin to edit.
            bool selt = ClassAb.GridWhithRowsSel(dgvOrigen, 0);
            if (selt == false) return;

            int rownum = dgvOrigen.SelectedRows[0].Index;
            int idtemp = Convert.ToInt32(dgvOrigen.Rows[rownum].Cells["dgvcIdTempO"].Value);

            // The concept editor receives "origen" and the idtemp and does the change itself. The
            // grid is then reloaded from the store whatever the dialog did.
            using (frmEditarCfdiCartaPorteConceptos f2 = new frmEditarCfdiCartaPorteConceptos())
            {
                f2._QuienLLama = "origen";
                f2._IdTemp = idtemp;
                f2.ShowDialog();
            }

            MostrarOrigen();
        }

        private void BorrarOrigen()
        {
            bool selt = ClassAb.GridWhithRowsSel(dgvOrigen, 0);
            if (selt == false) return;

            int rownum = dgvOrigen.SelectedRows[0].Index;
            int idtemp = Convert.ToInt32(dgvOrigen.Rows[rownum].Cells["dgvcIdTempO"].Value);

            // The store row is deleted first, then only the grid row is removed, without a reload.
            // The section header keeps the address text it showed before.
            ClassS.BorrarConceptosPorteOrigen(idtemp);
            dgvOrigen.Rows.RemoveAt(rownum);
        }

        private void MostrarOrigen()
        {
            // Each call rebuilds the grid and the header text from the store, so repeated calls do
            // not duplicate rows.
            dgvOrigen.Rows.Clear();
            btnUbicacionOrigen.Text = "UBICACION ORIGEN";

            DataTable dt = ClassS.LeerConceptosPorteOrigen();
            bool dtcr = ClassAb.DatatableWhithRows(dt);
            // With no stored origin, the branch's first address (sucd_iddireccion of row 0) is
            // inserted as the default origin at the current time and the store is read again. When
            // the branch has no addresses either, the grid stays empty.
            if (dtcr == false)
            {
                DataTable dtsuc = ClassSucLoc.LeerDirecciones(ClassO.IdSucursal);
                dtcr = ClassAb.DatatableWhithRows(dtsuc);
                if (dtcr == true)
                {
                    int iddir = Convert.ToInt32(dtsuc.Rows[0]["sucd_iddireccion"]);

                    int idtemp = ClassS.LeerSiguienteIdTempOrigen();
                    ClassS.InsertConceptosPorteOrigen(idtemp, iddir, DateTime.Now);

                    dt = ClassS.LeerConceptosPorteOrigen();
                    dtcr = ClassAb.DatatableWhithRows(dt);
                }
            }
            if (dtcr == false) return;

            foreach (DataRow row in dt.Rows)
            {
                int idtemp = Convert.ToInt32(row["cpo_idtemp"]);
                int iddireccion = Convert.ToInt32(row["cpo_iddireccion"]);
                DateTime sidate = Convert.ToDateTime(row["cpo_fecha"]);

                DataTable dtdir = ClassSucLoc.LeerDireccion(iddireccion);
                // A deleted branch address leaves Rows empty. The row is still shown, with blank
                // address fields, so it can be modified or deleted.
                bool dirok = ClassAb.DatatableWhithRows(dtdir);
                string strdireccion = dirok ? dtdir.Rows[0]["sucd_direccion"].ToString() : string.Empty;
                // Display key built from the idtemp zero-padded to six digits. Example: idtemp 7
                // gives "OR000007". Longer ids are not cut.
                string sobs = "OR" + idtemp.ToString().PadLeft(6, '0');
                string sobs31 = dirok ? dtdir.Rows[0]["sucd_razonsocial"].ToString() : string.Empty;
                string sobs32 = dirok ? dtdir.Rows[0]["sucd_rfc"].ToString() : string.Empty;
                // Set on every row, so the header ends up showing the address of the last origin
                // read.
                btnUbicacionOrigen.Text = ("UBICACION ORIGEN | " + strdireccion);

                dgvOrigen.Rows.Add(1);
                int rowid = dgvOrigen.RowCount - 1;
                // Format "g" gives the short date and short time of the current culture.
                dgvOrigen.Rows[rowid].Cells["dgvcFechaO"].Value = sidate.ToString("g");
                dgvOrigen.Rows[rowid].Cells["dgvcDireccionO"].Value = strdireccion;
                dgvOrigen.Rows[rowid].Cells["dgvcUbicacionO"].Value = sobs;
                dgvOrigen.Rows[rowid].Cells["dgvcRfcO"].Value = sobs32;
                dgvOrigen.Rows[rowid].Cells["dgvcRazonSocialO"].Value = sobs31;
                dgvOrigen.Rows[rowid].Cells["dgvcIdTempO"].Value = idtemp;
                dgvOrigen.Rows[rowid].Cells["dgvcIdDireccionO"].Value = iddireccion;
            }
        }
    }
}
