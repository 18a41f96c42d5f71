/*
 * Lets the user find one row of one catalogue and hands it back through the static claseTemporalv.
 * A caller sets _Catalogo, shows the form, and after it closes can read
 * claseTemporalv.Seleccionado, IdClave and CatClave. Shown runs Inicializar, which resets that
 * shared result and sets the title, the visible columns and the LISTA item for the chosen key.
 * Typing runs the quick search, Ctrl+Enter or the search icon runs the full search, and LISTA or
 * F1 loads a whole catalogue. Each of these picks a helper object with the same string key, gets a
 * DataTable and passes it to LlenarGrid, which rebuilds the grid. Enter, a double-click or
 * SELECCIONAR copies the highlighted row out and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lookup dialog for a single catalogue, chosen by _Catalogo. When a row is picked, its id and
    /// key are left in claseTemporalv as the form closes.
    /// </summary>
    public class frmCatCfdis : Form
    {
        /// <summary>
        /// Used here only for two row checks. GridWhithRowsSel guards each read or focus of the
        /// grid's selected row, in txtBuscar_KeyDown and SeleccionarCatalogo, and
        /// DatatableWhithRows decides in LlenarGrid whether a returned table is looped over at all.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// One helper per catalogue, all created with the form, although only the one named by
        /// _Catalogo is ever called.
        /// </summary>
        claseCatAduanasLocal ClassAduanaLocal = new claseCatAduanasLocal();
        /// <summary>
        /// Called only by the two search methods. ListaCatalogo has an empty case for claveprodser,
        /// so typing is the only way to fill the grid for this catalogue in this form.
        /// </summary>
        claseCatClaveProdServLocal ClassClaveProdSerLocal = new claseCatClaveProdServLocal();
        claseCatCodigoTransporteAereo ClassCodTranAereoLocal = new claseCatCodigoTransporteAereo();
        /// <summary>
        /// Search only, like the claveprodser helper. Its rows must also carry cat_cp, because
        /// LlenarGrid reads that column for colonia.
        /// </summary>
        claseCatColonia ClassColoniaLocal = new claseCatColonia();
        claseCatConfigAutotransporte ClassConfigAutoLoc = new claseCatConfigAutotransporte();
        claseCatConfigMaritima ClassConfigMarLocal = new claseCatConfigMaritima();
        claseCatContenedor ClassContenedorLocal = new claseCatContenedor();
        claseCatContenedorMaritimo ClassContenedorMarLocal = new claseCatContenedorMaritimo();
        claseCatDerechosDePaso ClassDerechoPasoLocal = new claseCatDerechosDePaso();
        claseCatEstaciones ClassEstacionesLocal = new claseCatEstaciones();
        claseCatExportacionLocal ClassExportacionLocal = new claseCatExportacionLocal();
        claseCatFiguraTransporte ClassFigTranLoc = new claseCatFiguraTransporte();
        claseCatImpuestosLocal ClassImpLocal = new claseCatImpuestosLocal();
        /// <summary>
        /// Used by all three loading paths: list, quick search and full search. Its rows must also
        /// carry cat_estado, which LlenarGrid reads for localidad and municipio alike.
        /// </summary>
        claseCatLocalidad ClassLocalidadLocal = new claseCatLocalidad();
        /// <summary>
        /// Search only. ListaCatalogo has an empty materialpel case, while Inicializar leaves LISTA
        /// visible for this key.
        /// </summary>
        claseCatMaterialPeligroso ClassMatPelLocal = new claseCatMaterialPeligroso();
        claseCatMesesLocal ClassMesesLocal = new claseCatMesesLocal();
        claseCatMetodoDePagoLocal ClassMetPagoLocal = new claseCatMetodoDePagoLocal();
        /// <summary>
        /// Its rows must also carry cat_pais, which LlenarGrid reads only when _Catalogo is
        /// estados.
        /// </summary>
        claseCatEstados ClassEdoLoc = new claseCatEstados();
        /// <summary>
        /// Search only. Its rows must also carry cat_estado, which LlenarGrid reads for municipio
        /// in the same case as localidad.
        /// </summary>
        claseCatMunicipio ClassMunicipioLocal = new claseCatMunicipio();
        claseCatNumAutorizacionNaviero ClassAutorNavLocal = new claseCatNumAutorizacionNaviero();
        claseCatObjetoImpuestoLocal ClassObjImpLoc = new claseCatObjetoImpuestoLocal();
        /// <summary>
        /// Search only. ListaCatalogo has an empty pais case and Inicializar hides LISTA for it.
        /// </summary>
        claseCatPaisLocal ClassPaisLocal = new claseCatPaisLocal();
        claseCatParteTransporte ClassParTransLocal = new claseCatParteTransporte();
        claseCatPeriodicidadLocal ClassPerLocal = new claseCatPeriodicidadLocal();
        claseCatRegimenFiscalLocal ClassRegimenLocal = new claseCatRegimenFiscalLocal();
        claseCatSubTipoRem ClassSubTipRemLocal = new claseCatSubTipoRem();
        claseCatTipoCadenaPagoLocal ClassTipCadPagoLocal = new claseCatTipoCadenaPagoLocal();
        claseCatTipoCarga ClassTipCargaLocal = new claseCatTipoCarga();
        claseCatTipoCarro ClassTipCarroLocal = new claseCatTipoCarro();
        claseCatTipoComprobanteLocal ClassTipComprobLocal = new claseCatTipoComprobanteLocal();
        /// <summary>
        /// Search only. ListaCatalogo has an empty tipoembalaje case, while Inicializar leaves
        /// LISTA visible for this key.
        /// </summary>
        claseCatTipoEmbalaje ClassTipEmbalLocal = new claseCatTipoEmbalaje();
        claseCatTipoEstacion ClassTipEstacLocal = new claseCatTipoEstacion();
        claseCatTipoFactorLocal ClassTipFactorLocal = new claseCatTipoFactorLocal();
        claseCatTipoPermiso ClassTipPermisoLocal = new claseCatTipoPermiso();
        claseCatTipoRelacionLocal ClassTipRelacLocal = new claseCatTipoRelacionLocal();
        claseCatTipoServicio ClassTipServLocal = new claseCatTipoServicio();
        claseCatTipoTrafico ClassTipTrafLocal = new claseCatTipoTrafico();
        claseCatTransporte ClassTipoTransporteLoc = new claseCatTransporte();
        claseCatUsoCfdiLocal ClassUsoCfdiLocal = new claseCatUsoCfdiLocal();
        claseCatMotivoCancelacion ClassMotivoCancelLoc = new claseCatMotivoCancelacion();
        claseCatPolosIstmo ClassPolosIstmoLoc = new claseCatPolosIstmo();
        claseCatRegimenAduanero ClassRegimAduaneroLoc = new claseCatRegimenAduanero();
        claseCatTipoMateria ClassCatTipoMateLoc = new claseCatTipoMateria();
        /// <summary>
        /// Search only. Inicializar hides LISTA for fraccarancelaria, and ListaCatalogo has no
        /// loader for it.
        /// </summary>
        claseCatFraccionArancelaria ClassCatFraccArancelLoc = new claseCatFraccionArancelaria();
        claseCatIncoterm ClassIncoterm = new claseCatIncoterm();
        claseCatMotivoTraslado ClassMotTraslado = new claseCatMotivoTraslado();
        claseCatUnidadAduana ClassUmAduana = new claseCatUnidadAduana();
        /// <summary>
        /// Used by all three loading paths under the key documentoaduanero, the first case in each
        /// switch.
        /// </summary>
        claseCatDocumentoAduanero ClassCatDocAduaLoc = new claseCatDocumentoAduanero();

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Holds SELECCIONAR, LISTA and SALIR. Inicializar may hide LISTA, but it never touches the
        /// other two items.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolSeleccionar;
        private ToolStripMenuItem toolLista;
        private ToolStripMenuItem toolSalir;
        private GroupBox groupBox2;
        /// <summary>
        /// Clickable search icon next to txtBuscar. It runs the full search, the same as
        /// Ctrl+Enter, and not the per-keystroke quick search.
        /// </summary>
        private PictureBox pbTodaCoincidencia;
        private Label label5;
        /// <summary>
        /// The only input on the form. Its text feeds both searches, its TextChanged drives the
        /// quick search, and its KeyDown routes Enter, Ctrl+Enter and Down.
        /// </summary>
        private TextBox txtBuscar;
        /// <summary>
        /// The designer sets it read-only, with MultiSelect false and FullRowSelect. At most one
        /// whole row is selected at a time, which is the row that SelectedRows[0] returns in the
        /// handlers below.
        /// </summary>
        private DataGridView dgvCatalogo;
        private DataGridViewTextBoxColumn dgvcClave;
        private DataGridViewTextBoxColumn dgvcPais;
        private DataGridViewTextBoxColumn dgvcCp;
        private DataGridViewTextBoxColumn dgvcEstado;
        private DataGridViewTextBoxColumn dgvcTipo;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcIdCatalogo;

        /// <summary>
        /// Selects the catalogue and must be set before the form is shown. Valid values are the
        /// lowercase keys used in the switches below. Any other value gives a dialog whose searches
        /// all come back empty.
        /// </summary>
        public string _Catalogo { get; set; }

        /// <summary>
        /// Only builds the controls and wires their events. The catalogue helper fields above have
        /// already been created by their initializers before this body runs.
        /// </summary>
        public frmCatCfdis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Catches Escape from any control, because KeyPreview is set to true in
        /// InitializeComponent and so the form sees the key before the focused control.
        /// </summary>
        private void frmCatCfdis_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, this handler runs before the focused control's own KeyDown.
            switch (e.KeyCode)
            {
                // Other keys are not marked Handled, so Enter, Up and Down still reach the KeyDown
                // handlers of txtBuscar and the grid after passing through here.
                case Keys.Escape:
                    // Closing here leaves claseTemporalv as Inicializar left it, with Seleccionado
                    // false, so a caller that checks Seleccionado treats Escape as a cancel.
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Shown is raised after the form first becomes visible, which is the point Inicializar
        /// depends on.
        /// </summary>
        private void frmCatCfdis_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            // Same path as Enter in either control and as a double-click on the grid. With no
            // selectable row, SeleccionarCatalogo returns and the form stays open.
            SeleccionarCatalogo();
        }

        private void toolLista_Click(object sender, EventArgs e)
        {
            // F1 also reaches this handler, through the ShortcutKeys that InitializeComponent sets
            // on toolLista.
            ListaCatalogo();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            // Same outcome as Escape: the form closes and claseTemporalv.Seleccionado stays false.
            Close();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // TextChanged is also raised by pasting, cutting and deleting, not only by typing.
            // Each of these clears the grid and may start a query.
            BuscarCatalogos();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Ctrl+Enter runs the full search. Plain Enter picks the highlighted row, the same
                // as a double-click on the grid or the SELECCIONAR menu item.
                case Keys.Return:
                    // e.Control is true while a Ctrl key is held. Ctrl+Enter then runs only the
                    // full search and never selects a row, so the form stays open to show the
                    // results.
                    if (e.Control == true)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else
                    {
                        SeleccionarCatalogo();
                    }
                    break;
                // Down moves focus into the grid only when the grid has rows. Further arrow keys
                // then act on the grid, where dgvCatalogo_KeyDown can send focus back to this box.
                case Keys.Down:
                    bool hayRenglones = ClassAb.GridWhithRowsSel(dgvCatalogo, 0);
                    if (hayRenglones == true)
                    {
                        dgvCatalogo.Focus();
                    }
                    break;
            }
        }

        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            // Same full search as Ctrl+Enter in txtBuscar. A click while the box is empty or holds
            // only spaces does nothing, because of the length check in that method.
            BuscarTodasLasCoincidencias();
        }

        /// <summary>
        /// KeyDown fires before the grid moves its selection, so the index checked is the row being
        /// left. Up on the first row or Down on the last row sends focus back to txtBuscar, so the
        /// user can keep typing.
        /// </summary>
        private void dgvCatalogo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter pressed while the grid has focus picks the highlighted row, the same as Enter
            // in txtBuscar. Focus usually arrives here through the Down key from the search box.
            if (e.KeyCode == Keys.Return)
            {
                SeleccionarCatalogo();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up is checked against index 0. For example, when the selected row is at index 0,
                // focus returns to txtBuscar and the grid stays on that row.
                bool alPrincipio = dgvCatalogo.SelectedRows[0].Index == 0;
                if (alPrincipio == true)
                {
                    txtBuscar.Focus();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // For example, with 3 rows RowCount - 1 is 2, so pressing Down on the row at index
                // 2 returns focus to txtBuscar instead of staying on the last row.
                bool alMaximo = dgvCatalogo.SelectedRows[0].Index == dgvCatalogo.RowCount - 1;
                if (alMaximo == true)
                {
                    txtBuscar.Focus();
                }
            }
        }

        private void dgvCatalogo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking anywhere on the grid selects whatever row is currently highlighted,
            // and then closes the form.
            SeleccionarCatalogo();
        }

        /// <summary>
        /// Runs from Shown rather than the constructor for two reasons. _Catalogo can only be
        /// assigned after construction, because the constructor takes no argument. Also,
        /// txtBuscar.Focus() only takes effect once the form is visible.
        /// </summary>
        private void Inicializar()
        {
            // These are reset on every opening, so closing with Esc or SALIR leaves Seleccionado
            // false and IdClave 0. Only SeleccionarCatalogo sets Seleccionado to true, so
            // Seleccionado must be checked before IdClave or CatClave is used.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdClave = 0;

            // Cp, Estado and Tipo start hidden and are shown again per catalogue below. dgvcPais
            // is hidden by the designer, and only estados shows it. Which columns are visible must
            // match the fields LlenarGrid fills for the same catalogue.
            dgvcCp.Visible = false;
            // Estado and Tipo are reset together with Cp, so every catalogue starts from the same
            // hidden set before its own case below turns on a column.
            dgvcEstado.Visible = false;
            dgvcTipo.Visible = false;

            // Keys are compared case-sensitively and must match the keys in ListaCatalogo,
            // BuscarCatalogos, BuscarTodasLasCoincidencias and LlenarGrid. An unknown key keeps
            // the designer title "CATALOGOS CFDI". Every search then hands LlenarGrid a fresh
            // empty DataTable, so the grid stays empty.
            switch (_Catalogo)
            {
                // Cases that only set a title keep every optional column hidden. The grid then
                // shows just CLAVE and DESCRIPCION, while the id column stays hidden.
                case "documentoaduanero":
                    Text = "DOCUMENTO ADUANERO";
                    break;
                case "fraccarancelaria":
                    Text = "FRACCION ARANCELARIA";
                    // toolLista is hidden for fraccarancelaria, claveprodser, colonia, municipio,
                    // localidad and pais. ListaCatalogo has an empty case for each of them, so the
                    // LISTA option would only clear the grid.
                    toolLista.Visible = false;
                    break;
                case "incoterm":
                    Text = "INCOTERM";
                    break;
                case "motivotraslado":
                    Text = "MOTIVO DE TRASLADO";
                    break;
                case "unidadaduana":
                    Text = "UNIDAD ADUANA";
                    break;
                case "tipomateria":
                    Text = "TIPO MATERIA";
                    break;
                case "regimenaduanero":
                    Text = "REGIMEN ADUANERO";
                    break;
                case "istmo":
                    Text = "ISTMOS";
                    break;
                case "aduanas":
                    Text = "ADUANAS";
                    break;
                case "claveprodser":
                    Text = "CLAVE PRODUCTOS Y SERVICIOS";
                    toolLista.Visible = false;
                    break;
                case "codtransaereo":
                    Text = "CODIGO TRANSPORTE AEREO";
                    break;
                case "configautotrans":
                    Text = "CONFIG AUTOTRANSPORTE";
                    break;
                case "configmar":
                    Text = "CONFIG MARITIMO";
                    break;
                case "contenedor":
                    Text = "CONTENEDOR";
                    // contenedor is the only key that shows TIPO. LlenarGrid reads cat_tipo for
                    // the same key.
                    dgvcTipo.Visible = true;
                    break;
                case "contenedormar":
                    Text = "CONTENEDOR MARITIMO";
                    break;
                case "derechopaso":
                    Text = "DERECHO DE PASO";
                    break;
                case "estaciones":
                    Text = "ESTACIONES";
                    break;
                case "exportacion":
                    Text = "EXPORTACION";
                    break;
                case "figuratrans":
                    Text = "FIGURA TRANSPORTE";
                    break;
                case "impuestos":
                    Text = "IMPUESTOS";
                    break;
                case "colonia":
                    Text = "COLONIA";
                    toolLista.Visible = false;
                    // colonia is the only key that shows CP. LlenarGrid reads cat_cp for it.
                    dgvcCp.Visible = true;
                    break;
                case "estados":
                    Text = "ESTADO";
                    // estados is the only key that shows PAIS. LlenarGrid reads cat_pais for it.
                    dgvcPais.Visible = true;
                    dgvcEstado.Visible = false;
                    break;
                case "municipio":
                    Text = "MUNICIPIO";
                    toolLista.Visible = false;
                    // municipio and localidad both show ESTADO, to match the shared case in
                    // LlenarGrid that reads cat_estado for both keys.
                    dgvcEstado.Visible = true;
                    break;
                case "localidad":
                    Text = "LOCALIDAD";
                    toolLista.Visible = false;
                    dgvcEstado.Visible = true;
                    break;
                case "pais":
                    Text = "PAIS";
                    toolLista.Visible = false;
                    break;
                case "materialpel":
                    Text = "MATERIAL PELIGROSO";
                    break;
                case "meses":
                    Text = "MESES";
                    break;
                case "metodopago":
                    Text = "METODO DE PAGO";
                    break;
                case "numautorizacionnav":
                    Text = "NUMERO AUTORIZACION NAVIERO";
                    break;
                case "objetodeimpuesto":
                    Text = "OBJETO DE IMPUESTO";
                    break;
                case "partetrans":
                    Text = "PARTE TRANSPORTE";
                    break;
                case "periodicidad":
                    Text = "PERIODICIDAD";
                    break;
                case "regimen":
                    Text = "REGIMEN FISCAL";
                    break;
                case "subtiporem":
                    Text = "SUB TIPO REMOLQUE";
                    break;
                case "tipocadenapago":
                    Text = "TIPO CADENA DE PAGO";
                    break;
                case "tipocarga":
                    Text = "TIPO CARGA";
                    break;
                case "tipocarro":
                    Text = "TIPO CARRO";
                    break;
                case "tipocomprobante":
                    Text = "TIPO COMPROBANTE";
                    break;
                case "tipoembalaje":
                    Text = "TIPO EMBALAJE";
                    break;
                case "tipoestacion":
                    Text = "TIPO ESTACION";
                    break;
                case "tipofactor":
                    Text = "TIPO FACTOR";
                    break;
                case "tipopermisosict":
                    Text = "TIPO PERMISO SICT";
                    break;
                case "tiporelacion":
                    Text = "TIPO RELACION";
                    break;
                case "tiposervicio":
                    Text = "TIPO SERVICIO";
                    break;
                case "tipotrafico":
                    Text = "TIPO TRAFICO";
                    break;
                case "tipotransporte":
                    Text = "TIPO TRANSPORTE";
                    break;
                case "usocfdi":
                    Text = "USO CFDI";
                    break;
                case "motivocancelacion":
                    Text = "MOTIVO DE CANCELACION";
                    break;
            }

            // Focus goes to the search box so typing can start at once. The grid has TabStop
            // false, so focus reaches it through the Down key and not through Tab.
            txtBuscar.Focus();
        }

        /// <summary>
        /// Hands the highlighted row back through claseTemporalv and closes the form. Cells are
        /// looked up by column Name, so renaming dgvcIdCatalogo or dgvcClave in the designer breaks
        /// this method and LlenarGrid at run time, not at compile time.
        /// </summary>
        private void SeleccionarCatalogo()
        {
            // SelectedRows[0] is read below only when this check returns true. With false the
            // method returns, so nothing is written to claseTemporalv and the form stays open.
            bool hayRenglones = ClassAb.GridWhithRowsSel(dgvCatalogo, 0);
            if (hayRenglones == false) { return; }

            // With MultiSelect off, the selection holds at most one row, so index 0 is the
            // highlighted row.
            int indiceRen = dgvCatalogo.SelectedRows[0].Index;

            // The hidden dgvcIdCatalogo cell holds the cat_id that LlenarGrid stored as an int,
            // and dgvcClave holds cat_clave as a string.
            claseTemporalv.IdClave = Convert.ToInt32(dgvCatalogo.Rows[indiceRen].Cells["dgvcIdCatalogo"].Value);
            // LlenarGrid always writes a string into this cell, and a DBNull cat_clave becomes an
            // empty string there. So a filled row never holds null here.
            claseTemporalv.CatClave = dgvCatalogo.Rows[indiceRen].Cells["dgvcClave"].Value.ToString();
            // Seleccionado is set after both values are stored, and Close follows. Seleccionado is
            // true only together with IdClave and CatClave taken from the same row.
            claseTemporalv.Seleccionado = true;
            // Close follows the three writes, so a caller that waits for the form to close sees
            // all of claseTemporalv already set.
            Close();
        }

        /// <summary>
        /// Loads a whole catalogue without any search text. Starting from an empty DataTable means
        /// that a case with no loader, or an unknown key, clears the grid instead of keeping the
        /// previous rows.
        /// </summary>
        private void ListaCatalogo()
        {
            DataTable dtCatalogo = new DataTable();

            switch (_Catalogo)
            {
                case "documentoaduanero":
                    // Each loader takes no arguments and returns its whole catalogue. Like the
                    // search results, its table must carry the columns that LlenarGrid reads for
                    // this key.
                    dtCatalogo = ClassCatDocAduaLoc.ListaCatalogo();
                    break;
                // Empty case. dtCatalogo stays the empty table created above, so LlenarGrid only
                // clears the grid.
                case "fraccarancelaria":
                    break;
                case "incoterm":
                    dtCatalogo = ClassIncoterm.ListaCatalogo();
                    break;
                case "motivotraslado":
                    dtCatalogo = ClassMotTraslado.ListaCatalogo();
                    break;
                case "unidadaduana":
                    dtCatalogo = ClassUmAduana.ListaCatalogo();
                    break;
                case "tipomateria":
                    dtCatalogo = ClassCatTipoMateLoc.ListaCatalogo();
                    break;
                case "regimenaduanero":
                    dtCatalogo = ClassRegimAduaneroLoc.ListaCatalogo();
                    break;
                case "istmo":
                    dtCatalogo = ClassPolosIstmoLoc.ListaCatalogo();
                    break;
                case "aduanas":
                    dtCatalogo = ClassAduanaLocal.ListaCatalogo();
                    break;
                case "claveprodser":
                    break;
                case "codtransaereo":
                    dtCatalogo = ClassCodTranAereoLocal.ListaCatalogo();
                    break;
                case "colonia":
                    break;
                case "configautotrans":
                    dtCatalogo = ClassConfigAutoLoc.ListaCatalogo();
                    break;
                case "configmar":
                    dtCatalogo = ClassConfigMarLocal.ListaCatalogo();
                    break;
                case "contenedor":
                    dtCatalogo = ClassContenedorLocal.ListaCatalogo();
                    break;
                case "contenedormar":
                    dtCatalogo = ClassContenedorMarLocal.ListaCatalogo();
                    break;
                case "derechopaso":
                    dtCatalogo = ClassDerechoPasoLocal.ListaCatalogo();
                    break;
                case "estaciones":
                    dtCatalogo = ClassEstacionesLocal.ListaCatalogo();
                    break;
                case "exportacion":
                    dtCatalogo = ClassExportacionLocal.ListaCatalogo();
                    break;
                case "figuratrans":
                    dtCatalogo = ClassFigTranLoc.ListaCatalogo();
                    break;
                case "impuestos":
                    dtCatalogo = ClassImpLocal.ListaCatalogo();
                    break;
                case "localidad":
                    dtCatalogo = ClassLocalidadLocal.ListaCatalogo();
                    break;
                // No loader here either, and Inicializar does not hide LISTA for materialpel.
                // LISTA or F1 therefore just empties the grid for this catalogue.
                case "materialpel":
                    break;
                case "meses":
                    dtCatalogo = ClassMesesLocal.ListaCatalogo();
                    break;
                case "metodopago":
                    dtCatalogo = ClassMetPagoLocal.ListaCatalogo();
                    break;
                case "estados":
                    dtCatalogo = ClassEdoLoc.ListaCatalogo();
                    break;
                case "municipio":
                    break;
                case "numautorizacionnav":
                    dtCatalogo = ClassAutorNavLocal.ListaCatalogo();
                    break;
                case "objetodeimpuesto":
                    dtCatalogo = ClassObjImpLoc.ListaCatalogo();
                    break;
                case "pais":
                    break;
                case "partetrans":
                    dtCatalogo = ClassParTransLocal.ListaCatalogo();
                    break;
                case "periodicidad":
                    dtCatalogo = ClassPerLocal.ListaCatalogo();
                    break;
                case "regimen":
                    dtCatalogo = ClassRegimenLocal.ListaCatalogo();
                    break;
                case "subtiporem":
                    dtCatalogo = ClassSubTipRemLocal.ListaCatalogo();
                    break;
                case "tipocadenapago":
                    dtCatalogo = ClassTipCadPagoLocal.ListaCatalogo();
                    break;
                case "tipocarga":
                    dtCatalogo = ClassTipCargaLocal.ListaCatalogo();
                    break;
                case "tipocarro":
                    dtCatalogo = ClassTipCarroLocal.ListaCatalogo();
                    break;
                case "tipocomprobante":
                    dtCatalogo = ClassTipComprobLocal.ListaCatalogo();
                    break;
                // Same as materialpel: no loader, LISTA stays visible, and pressing it leaves an
                // empty grid.
                case "tipoembalaje":
                    break;
                case "tipoestacion":
                    dtCatalogo = ClassTipEstacLocal.ListaCatalogo();
                    break;
                case "tipofactor":
                    dtCatalogo = ClassTipFactorLocal.ListaCatalogo();
                    break;
                case "tipopermisosict":
                    dtCatalogo = ClassTipPermisoLocal.ListaCatalogo();
                    break;
                case "tiporelacion":
                    dtCatalogo = ClassTipRelacLocal.ListaCatalogo();
                    break;
                case "tiposervicio":
                    dtCatalogo = ClassTipServLocal.ListaCatalogo();
                    break;
                case "tipotrafico":
                    dtCatalogo = ClassTipTrafLocal.ListaCatalogo();
                    break;
                case "tipotransporte":
                    dtCatalogo = ClassTipoTransporteLoc.ListaCatalogo();
                    break;
                case "usocfdi":
                    dtCatalogo = ClassUsoCfdiLocal.ListaCatalogo();
                    break;
                case "motivocancelacion":
                    dtCatalogo = ClassMotivoCancelLoc.ListaCatalogo();
                    break;
            }

            // The table reaches LlenarGrid unchanged, and grid rows follow the table's row order,
            // because LlenarGrid appends them in a foreach loop.
            LlenarGrid(dtCatalogo);
        }

        /// <summary>
        /// Quick search, called from TextChanged, so it queries on every keystroke once the text is
        /// long enough. It differs from BuscarTodasLasCoincidencias in three ways: the last
        /// argument (5 here, 0 there), the second argument for most catalogues, and the minimum
        /// text length.
        /// </summary>
        private void BuscarCatalogos()
        {
            // The grid is cleared before the length check. Deleting text down to fewer than two
            // characters then empties the grid instead of leaving matches for the older text.
            dgvCatalogo.Rows.Clear();

            // Trim removes leading and trailing spaces only, so inner spaces stay part of the text
            // sent to the helper.
            string catClave = txtBuscar.Text.Trim();
            // At least two characters must remain after Trim. For example, " a " trims to "a",
            // length 1, and runs no query.
            bool ejecuta = catClave.Length > 1;
            if (ejecuta == false) { return; }

            // Keeps dtCatalogo non-null when _Catalogo matches no case, so LlenarGrid always
            // receives a table.
            DataTable dtCatalogo = new DataTable();

            switch (_Catalogo)
            {
                case "documentoaduanero":
                    // Every case passes the same four arguments: the trimmed text, true, 0 and 5.
                    // Only the helper object changes from case to case, so catalogues differ only
                    // in how each BuscarCatalogo handles these arguments.
                    dtCatalogo = ClassCatDocAduaLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "fraccarancelaria":
                    // The keys fraccarancelaria, claveprodser, colonia, materialpel, municipio,
                    // pais and tipoembalaje have no loader in ListaCatalogo. For them, this search
                    // and the full search are the only ways to fill the grid in this form.
                    dtCatalogo = ClassCatFraccArancelLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "incoterm":
                    dtCatalogo = ClassIncoterm.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "motivotraslado":
                    dtCatalogo = ClassMotTraslado.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "unidadaduana":
                    dtCatalogo = ClassUmAduana.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipomateria":
                    dtCatalogo = ClassCatTipoMateLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "regimenaduanero":
                    dtCatalogo = ClassRegimAduaneroLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "istmo":
                    dtCatalogo = ClassPolosIstmoLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "aduanas":
                    dtCatalogo = ClassAduanaLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "claveprodser":
                    dtCatalogo = ClassClaveProdSerLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "codtransaereo":
                    dtCatalogo = ClassCodTranAereoLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "colonia":
                    dtCatalogo = ClassColoniaLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "configautotrans":
                    dtCatalogo = ClassConfigAutoLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "configmar":
                    dtCatalogo = ClassConfigMarLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "contenedor":
                    dtCatalogo = ClassContenedorLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "contenedormar":
                    dtCatalogo = ClassContenedorMarLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "derechopaso":
                    dtCatalogo = ClassDerechoPasoLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "estaciones":
                    dtCatalogo = ClassEstacionesLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "exportacion":
                    dtCatalogo = ClassExportacionLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "figuratrans":
                    dtCatalogo = ClassFigTranLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "impuestos":
                    dtCatalogo = ClassImpLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "localidad":
                    dtCatalogo = ClassLocalidadLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "materialpel":
                    dtCatalogo = ClassMatPelLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "meses":
                    dtCatalogo = ClassMesesLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "metodopago":
                    dtCatalogo = ClassMetPagoLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "estados":
                    dtCatalogo = ClassEdoLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "municipio":
                    dtCatalogo = ClassMunicipioLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "numautorizacionnav":
                    dtCatalogo = ClassAutorNavLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "objetodeimpuesto":
                    dtCatalogo = ClassObjImpLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "pais":
                    dtCatalogo = ClassPaisLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "partetrans":
                    dtCatalogo = ClassParTransLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "periodicidad":
                    dtCatalogo = ClassPerLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "regimen":
                    dtCatalogo = ClassRegimenLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "subtiporem":
                    dtCatalogo = ClassSubTipRemLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipocadenapago":
                    dtCatalogo = ClassTipCadPagoLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipocarga":
                    dtCatalogo = ClassTipCargaLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipocarro":
                    dtCatalogo = ClassTipCarroLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipocomprobante":
                    dtCatalogo = ClassTipComprobLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipoembalaje":
                    dtCatalogo = ClassTipEmbalLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipoestacion":
                    dtCatalogo = ClassTipEstacLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipofactor":
                    dtCatalogo = ClassTipFactorLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipopermisosict":
                    dtCatalogo = ClassTipPermisoLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tiporelacion":
                    dtCatalogo = ClassTipRelacLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tiposervicio":
                    dtCatalogo = ClassTipServLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipotrafico":
                    dtCatalogo = ClassTipTrafLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "tipotransporte":
                    dtCatalogo = ClassTipoTransporteLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "usocfdi":
                    dtCatalogo = ClassUsoCfdiLocal.BuscarCatalogo(catClave, true, 0, 5);
                    break;
                case "motivocancelacion":
                    dtCatalogo = ClassMotivoCancelLoc.BuscarCatalogo(catClave, true, 0, 5);
                    break;
            }

            // The grid was already cleared at the top of this method. LlenarGrid clears it again
            // before adding rows, so that step is harmless.
            LlenarGrid(dtCatalogo);
        }

        /// <summary>
        /// Full search, started by Ctrl+Enter in the search box or by clicking pbTodaCoincidencia.
        /// Unlike the quick search it accepts a single character. The second argument is true for
        /// documentoaduanero through istmo and false for every later case, while the quick search
        /// passes true for all catalogues.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            string catClave = txtBuscar.Text.Trim();
            // The threshold is one character here, against two in BuscarCatalogos. For example,
            // typing "a" and pressing Ctrl+Enter searches for "a", which the quick search skips.
            if (catClave.Length <= 0) { return; }
            
            // Set before the query, so the wait cursor shows while the call blocks the UI thread.
            // It is restored only after the grid has been filled.
            Cursor = Cursors.WaitCursor;
            // Unlike the quick search, the grid is not cleared first. The previous rows stay on
            // screen under the wait cursor until LlenarGrid replaces them.
            DataTable dtCatalogo = new DataTable();

            switch (_Catalogo)
            {
                case "documentoaduanero":
                    // The fourth argument is 0 in every case here, against 5 in BuscarCatalogos.
                    // The third argument is 0 in both methods.
                    dtCatalogo = ClassCatDocAduaLoc.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "fraccarancelaria":
                    dtCatalogo = ClassCatFraccArancelLoc.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "incoterm":
                    dtCatalogo = ClassIncoterm.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "motivotraslado":
                    dtCatalogo = ClassMotTraslado.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "unidadaduana":
                    dtCatalogo = ClassUmAduana.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "tipomateria":
                    dtCatalogo = ClassCatTipoMateLoc.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "regimenaduanero":
                    dtCatalogo = ClassRegimAduaneroLoc.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "istmo":
                    dtCatalogo = ClassPolosIstmoLoc.BuscarCatalogo(catClave, true, 0, 0);
                    break;
                case "aduanas":
                    dtCatalogo = ClassAduanaLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "claveprodser":
                    dtCatalogo = ClassClaveProdSerLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "codtransaereo":
                    dtCatalogo = ClassCodTranAereoLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "colonia":
                    dtCatalogo = ClassColoniaLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "configautotrans":
                    dtCatalogo = ClassConfigAutoLoc.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "configmar":
                    dtCatalogo = ClassConfigMarLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "contenedor":
                    dtCatalogo = ClassContenedorLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "contenedormar":
                    dtCatalogo = ClassContenedorMarLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "derechopaso":
                    dtCatalogo = ClassDerechoPasoLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "estaciones":
                    dtCatalogo = ClassEstacionesLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "exportacion":
                    dtCatalogo = ClassExportacionLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "figuratrans":
                    dtCatalogo = ClassFigTranLoc.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "impuestos":
                    dtCatalogo = ClassImpLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "localidad":
                    dtCatalogo = ClassLocalidadLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "materialpel":
                    dtCatalogo = ClassMatPelLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "meses":
                    dtCatalogo = ClassMesesLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "metodopago":
                    dtCatalogo = ClassMetPagoLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "estados":
                    dtCatalogo = ClassEdoLoc.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "municipio":
                    dtCatalogo = ClassMunicipioLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "numautorizacionnav":
                    dtCatalogo = ClassAutorNavLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "objetodeimpuesto":
                    dtCatalogo = ClassObjImpLoc.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "pais":
                    dtCatalogo = ClassPaisLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "partetrans":
                    dtCatalogo = ClassParTransLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "periodicidad":
                    dtCatalogo = ClassPerLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "regimen":
                    dtCatalogo = ClassRegimenLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "subtiporem":
                    dtCatalogo = ClassSubTipRemLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipocadenapago":
                    dtCatalogo = ClassTipCadPagoLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipocarga":
                    dtCatalogo = ClassTipCargaLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipocarro":
                    dtCatalogo = ClassTipCarroLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipocomprobante":
                    dtCatalogo = ClassTipComprobLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipoembalaje":
                    dtCatalogo = ClassTipEmbalLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipoestacion":
                    dtCatalogo = ClassTipEstacLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipofactor":
                    dtCatalogo = ClassTipFactorLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipopermisosict":
                    dtCatalogo = ClassTipPermisoLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tiporelacion":
                    dtCatalogo = ClassTipRelacLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tiposervicio":
                    dtCatalogo = ClassTipServLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipotrafico":
                    dtCatalogo = ClassTipTrafLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "tipotransporte":
                    dtCatalogo = ClassTipoTransporteLoc.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "usocfdi":
                    dtCatalogo = ClassUsoCfdiLocal.BuscarCatalogo(catClave, false, 0, 0);
                    break;
                case "motivocancelacion":
                    dtCatalogo = ClassMotivoCancelLoc.BuscarCatalogo(catClave, false, 0, 0);
                    break;
            }

            // The wait cursor is still set while LlenarGrid fills the grid, so adding a large
            // result also shows as busy.
            LlenarGrid(dtCatalogo);
            Cursor = Cursors.Default;
        }

        private void LlenarGrid(DataTable dtCatalogo)
        {
            // Clearing comes before the empty check, so an empty result or an unknown key leaves
            // an empty grid rather than the previous matches.
            dgvCatalogo.Rows.Clear();
            // When this returns false, the method ends right after the clear and no row is added.
            bool hayRenglones = ClassAb.DatatableWhithRows(dtCatalogo);
            if (hayRenglones == false) { return; }

            foreach (DataRow r in dtCatalogo.Rows)
            {
                // Every table passed here must carry cat_id, cat_clave and cat_descripcion,
                // because the DataRow indexer throws ArgumentException for a missing column name.
                // cat_id goes through Convert.ToInt32, so a DBNull or non-numeric value throws
                // too.
                int idCatalogo = Convert.ToInt32(r["cat_id"]);
                // ToString on DBNull returns an empty string, so a null key or description shows
                // as a blank cell rather than throwing. Only cat_id is strict about its content.
                string catClave = r["cat_clave"].ToString();
                string catDesc = r["cat_descripcion"].ToString();
                // Defaults for the optional columns. Every cell below is written with a string, so
                // unused columns hold empty strings, never null.
                string catCp = string.Empty;
                string catEstado = string.Empty;
                string catTipo = string.Empty;
                string catPais = string.Empty;

                // The extra columns are read only for the catalogues whose grid column Inicializar
                // makes visible: cat_cp for colonia, cat_tipo for contenedor, cat_estado for
                // municipio and localidad, and cat_pais for estados. Tables for other catalogues
                // need not have these columns, and their cells get an empty string. A new
                // catalogue with an extra column needs a case here and matching visibility in
                // Inicializar.
                switch (_Catalogo)
                {
                    case "colonia":
                        // Read only for colonia. Tables for other catalogues need not have cat_cp
                        // at all.
                        catCp = r["cat_cp"].ToString();
                        break;
                    // For a contenedor row, only catTipo is read from the table, while catCp,
                    // catEstado and catPais stay empty. The hidden Cp, Estado and Pais cells of
                    // that row then hold empty strings.
                    case "contenedor":
                        catTipo = r["cat_tipo"].ToString();
                        break;
                    case "municipio":
                    // municipio falls through to localidad, so both read cat_estado through the
                    // one statement below.
                    case "localidad":
                        catEstado = r["cat_estado"].ToString();
                        break;
                    case "estados":
                        // Read only for estados, matching the PAIS column that Inicializar shows
                        // for that key alone.
                        catPais = r["cat_pais"].ToString();
                        break;
                }

                // Rows.Add(1) appends one blank row, and its index is taken as RowCount - 1. That
                // is only right because AllowUserToAddRows is false, so no placeholder new-row
                // sits at the end of the grid. With that setting on, RowCount - 1 would point at
                // the placeholder instead of the row just added.
                dgvCatalogo.Rows.Add(1);
                int renglon = dgvCatalogo.RowCount - 1;
                // Cells are addressed by column Name, not by position. Reordering the columns in
                // the designer leaves these assignments working, but renaming a column breaks
                // them.
                dgvCatalogo.Rows[renglon].Cells["dgvcClave"].Value = catClave;
                dgvCatalogo.Rows[renglon].Cells["dgvcPais"].Value = catPais;
                dgvCatalogo.Rows[renglon].Cells["dgvcCp"].Value = catCp;
                dgvCatalogo.Rows[renglon].Cells["dgvcEstado"].Value = catEstado;
                dgvCatalogo.Rows[renglon].Cells["dgvcTipo"].Value = catTipo;
                // The description gets no special handling per catalogue. Every key fills it from
                // cat_descripcion.
                dgvCatalogo.Rows[renglon].Cells["dgvcDescripcion"].Value = catDesc;
                // Stored as an int in the hidden column, where it stays with the row until
                // SeleccionarCatalogo reads it back.
                dgvCatalogo.Rows[renglon].Cells["dgvcIdCatalogo"].Value = idCatalogo;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose(). components is disposed only then,
            // and only when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form then releases the window and its child controls, including the grid
            // and the menu.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code. The column Name values set here are the strings LlenarGrid and
        /// SeleccionarCatalogo use as cell keys. dgvcIdCatalogo stays hidden but must remain in the
        /// grid, because it carries the id back to SeleccionarCatalogo.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadoRenglon = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloClave = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPais = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCp = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEstado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTipo = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDescripcion = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCatCfdis));
            this.menuStrip1 = new MenuStrip();
            this.toolSeleccionar = new ToolStripMenuItem();
            this.toolLista = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.pbTodaCoincidencia = new PictureBox();
            this.label5 = new Label();
            this.txtBuscar = new TextBox();
            this.dgvCatalogo = new DataGridView();
            this.dgvcClave = new DataGridViewTextBoxColumn();
            this.dgvcPais = new DataGridViewTextBoxColumn();
            this.dgvcCp = new DataGridViewTextBoxColumn();
            this.dgvcEstado = new DataGridViewTextBoxColumn();
            this.dgvcTipo = new DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new DataGridViewTextBoxColumn();
            this.dgvcIdCatalogo = new DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pbTodaCoincidencia)).BeginInit();
            ((ISupportInitialize)(this.dgvCatalogo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolSeleccionar,
            this.toolLista,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(243, 53);
            this.menuStrip1.TabIndex = 48;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new Size(107, 49);
            this.toolSeleccionar.Text = "PD SELECCIONAR";
            this.toolSeleccionar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSeleccionar.Click += new EventHandler(this.toolSeleccionar_Click);
            // 
            // toolLista
            // 
            this.toolLista.Image = global::Versatil.Properties.Resources.lista32;
            this.toolLista.ImageScaling = ToolStripItemImageScaling.None;
            this.toolLista.Name = "toolLista";
            this.toolLista.ShortcutKeys = Keys.F1;
            this.toolLista.Size = new Size(59, 49);
            this.toolLista.Text = "F1 LISTA";
            this.toolLista.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolLista.Click += new EventHandler(this.toolLista_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.toolSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.pbTodaCoincidencia);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtBuscar);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(760, 80);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            // 
            // pbTodaCoincidencia
            // 
            this.pbTodaCoincidencia.Cursor = Cursors.Hand;
            this.pbTodaCoincidencia.ErrorImage = null;
            this.pbTodaCoincidencia.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbTodaCoincidencia.InitialImage = null;
            this.pbTodaCoincidencia.Location = new Point(479, 34);
            this.pbTodaCoincidencia.Name = "pbTodaCoincidencia";
            this.pbTodaCoincidencia.Size = new Size(32, 32);
            this.pbTodaCoincidencia.TabIndex = 22;
            this.pbTodaCoincidencia.TabStop = false;
            this.pbTodaCoincidencia.Click += new EventHandler(this.pbTodaCoincidencia_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(23, 18);
            this.label5.Name = "label5";
            this.label5.Size = new Size(49, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.BorderStyle = BorderStyle.FixedSingle;
            this.txtBuscar.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new Point(23, 34);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(450, 33);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.TextChanged += new EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dgvCatalogo
            // 
            this.dgvCatalogo.AllowUserToAddRows = false;
            this.dgvCatalogo.AllowUserToDeleteRows = false;
            this.dgvCatalogo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.dgvCatalogo.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = SystemColors.WindowText;
            estiloEncabezado.Padding = new Padding(2);
            estiloEncabezado.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezado.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezado.WrapMode = DataGridViewTriState.False;
            this.dgvCatalogo.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.dgvCatalogo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatalogo.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcClave,
            this.dgvcPais,
            this.dgvcCp,
            this.dgvcEstado,
            this.dgvcTipo,
            this.dgvcDescripcion,
            this.dgvcIdCatalogo});
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = SystemColors.Window;
            estiloCeldas.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = SystemColors.ControlText;
            estiloCeldas.Padding = new Padding(2);
            estiloCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            this.dgvCatalogo.DefaultCellStyle = estiloCeldas;
            this.dgvCatalogo.Location = new Point(12, 151);
            this.dgvCatalogo.MultiSelect = false;
            this.dgvCatalogo.Name = "dgvCatalogo";
            this.dgvCatalogo.ReadOnly = true;
            estiloEncabezadoRenglon.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoRenglon.BackColor = SystemColors.Control;
            estiloEncabezadoRenglon.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoRenglon.ForeColor = SystemColors.WindowText;
            estiloEncabezadoRenglon.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoRenglon.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoRenglon.WrapMode = DataGridViewTriState.True;
            this.dgvCatalogo.RowHeadersDefaultCellStyle = estiloEncabezadoRenglon;
            this.dgvCatalogo.RowHeadersVisible = false;
            this.dgvCatalogo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCatalogo.Size = new Size(760, 298);
            this.dgvCatalogo.TabIndex = 50;
            this.dgvCatalogo.TabStop = false;
            this.dgvCatalogo.DoubleClick += new EventHandler(this.dgvCatalogo_DoubleClick);
            this.dgvCatalogo.KeyDown += new KeyEventHandler(this.dgvCatalogo_KeyDown);
            // 
            // dgvcClave
            // 
            this.dgvcClave.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloClave.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcClave.DefaultCellStyle = estiloClave;
            this.dgvcClave.HeaderText = "CLAVE";
            this.dgvcClave.MinimumWidth = 70;
            this.dgvcClave.Name = "dgvcClave";
            this.dgvcClave.ReadOnly = true;
            this.dgvcClave.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcClave.Width = 70;
            // 
            // dgvcPais
            // 
            this.dgvcPais.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloPais.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvcPais.DefaultCellStyle = estiloPais;
            this.dgvcPais.HeaderText = "PAIS";
            this.dgvcPais.Name = "dgvcPais";
            this.dgvcPais.ReadOnly = true;
            this.dgvcPais.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcPais.Visible = false;
            this.dgvcPais.Width = 42;
            // 
            // dgvcCp
            // 
            this.dgvcCp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCp.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCp.DefaultCellStyle = estiloCp;
            this.dgvcCp.HeaderText = "CP";
            this.dgvcCp.Name = "dgvcCp";
            this.dgvcCp.ReadOnly = true;
            this.dgvcCp.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCp.Width = 33;
            // 
            // dgvcEstado
            // 
            this.dgvcEstado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloEstado.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstado.DefaultCellStyle = estiloEstado;
            this.dgvcEstado.HeaderText = "ESTADO";
            this.dgvcEstado.Name = "dgvcEstado";
            this.dgvcEstado.ReadOnly = true;
            this.dgvcEstado.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstado.Width = 65;
            // 
            // dgvcTipo
            // 
            this.dgvcTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloTipo.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTipo.DefaultCellStyle = estiloTipo;
            this.dgvcTipo.HeaderText = "TIPO";
            this.dgvcTipo.Name = "dgvcTipo";
            this.dgvcTipo.ReadOnly = true;
            this.dgvcTipo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipo.Width = 45;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloDescripcion.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcion.DefaultCellStyle = estiloDescripcion;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 98;
            // 
            // dgvcIdCatalogo
            // 
            this.dgvcIdCatalogo.HeaderText = "id catalogo";
            this.dgvcIdCatalogo.Name = "dgvcIdCatalogo";
            this.dgvcIdCatalogo.ReadOnly = true;
            this.dgvcIdCatalogo.Visible = false;
            // 
            // frmCatCfdis
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.dgvCatalogo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCatCfdis";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CATALOGOS CFDI";
            this.Shown += new EventHandler(this.frmCatCfdis_Shown);
            this.KeyDown += new KeyEventHandler(this.frmCatCfdis_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.pbTodaCoincidencia)).EndInit();
            ((ISupportInitialize)(this.dgvCatalogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
