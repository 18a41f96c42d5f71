/*
 * Builds the colour, talla and material variants of one parent article, given by _IdArticulo, and
 * saves each of them with its stock per warehouse. Ticking rows in the three catalogue grids
 * creates, rewrites or deletes rows in two scratch tables, one for variants and one for stock,
 * which are read and written through ClassArtTall. After each change, the variant grid, the stock
 * grid and the sample panel are rebuilt from those tables. Stock typed into the warehouse grid is
 * written back to the scratch stock table as soon as a cell edit ends. Guardar turns the scratch
 * tables into one script of id, variant, stock and total statements, sends it in a single
 * stored-procedure call to the cloud database, then synchronises and closes. Inicializar has to
 * run before any catalogue action, because it creates the branch, terminal, article and settings
 * objects that the other methods read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The form takes no constructor arguments. _IdArticulo is read in Inicializar when the form is
    /// first shown, so the caller has to set it before showing the window, or the article lookup
    /// and every scratch row use 0.
    /// </summary>
    public class frmEditarTallasAlta : Form
    {
        /// <summary>
        /// Creates the helpers that need no branch or article data. ClassO, ClassALoc and
        /// ClassAmbArtLoc are built later in Inicializar, because they take the branch id and the
        /// article id as arguments.
        /// </summary>
        public frmEditarTallasAlta()
        {
            InitializeComponent();
            ClassA = new claseArticulosa();
            ClassAlma = new claseAlmacenesa();
            ClassArtTall = new claseArtTallas();
            ClassAlmLoc = new claseAlmacenesaLocal();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        /// <summary>
        /// Helper used before almost every read of a table or grid, through its row and selection
        /// checks, and for the Dec0 stock parsing and the Clocal argument passed to each catalogue
        /// lookup.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// The two images for the selection column of each catalogue grid: the check image for a
        /// ticked row and the blank one for an unticked row.
        /// </summary>
        private Image _imgcheck = Versatil.Properties.Resources.check16;
        private Image _imgblanco = Versatil.Properties.Resources.blanco16;
        private Image _img;
        /// <summary>
        /// Copied from ClassO in Inicializar. Guardar uses them in the script variable name, the
        /// procedure name and the ProtegerArticulos call.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        private string _catalogo;
        /// <summary>
        /// Warehouse rows with the columns alm_id, alm_nombre and alm_idsucursal.
        /// InsertAlmacenesBase reads this table for every new variant.
        /// </summary>
        private DataTable _dtalmacenes;
        /// <summary>
        /// Created in Inicializar. It supplies the branch and terminal ids that the rest of the
        /// form uses.
        /// </summary>
        claseMireDor ClassO;
        /// <summary>
        /// Used only in Guardar, for the ProtegerArticulos statement appended to the save script.
        /// </summary>
        claseArticulosa ClassA;
        /// <summary>
        /// Used only in SumarExistencias, where it returns one stock-total statement per row.
        /// </summary>
        claseAlmacenesa ClassAlma;
        /// <summary>
        /// The parent article as read for this branch. Its Nombre starts every variant name, and
        /// its Codigo starts every new variant code.
        /// </summary>
        claseArticulosaLocal ClassALoc;
        /// <summary>
        /// Owns every read and write of the scratch variant and stock tables, hands out scratch ids
        /// through SiguienteIdSpec, and produces the id and insert statements for the save script.
        /// </summary>
        claseArtTallas ClassArtTall;
        claseAlmacenesaLocal ClassAlmLoc;
        /// <summary>
        /// Read only for TallasUsarClave, which chooses whether the variant grid shows the
        /// key-based code or the id-based code.
        /// </summary>
        claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// ClassColor, ClassTall and ClassMat are reassigned to the current catalogue item inside
        /// the build methods. After a loop, each one holds the last item looked up.
        /// </summary>
        claseCatColores ClassColor;
        claseCatTallas ClassTall;
        claseCatMateriales ClassMat;
        /// <summary>
        /// Used for every alert, including the save confirmation, and for the synchronisation run
        /// after a successful save.
        /// </summary>
        claseAssortedv ClassAv;
        /// <summary>
        /// Declares the script variable, checks the cloud status and makes the single
        /// stored-procedure call in Guardar.
        /// </summary>
        claseConexion ClassC;
        /// <summary>
        /// Stamped as the article id on every scratch variant and stock row, and passed to
        /// ProtegerArticulos when saving.
        /// </summary>
        public int _IdArticulo { get; set; }
        /// <summary>
        /// Public and settable. Nothing in this form sets it to true, so a confirmed save depends
        /// on it being set while the Alerta call in ValidarGuardar runs.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// KeyPreview is set on the form, so these keys act whichever grid has focus. PageDown
        /// saves, F1 to F5 switch panes, and F4 does nothing.
        /// </summary>
        private void frmEditarTallasAlta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // PageDown goes through the same Guardar path as the save button, including
                // validation and the confirmation question.
                case Keys.PageDown:
                    Guardar();
                    break;
                case Keys.F1:
                    Colores();
                    break;
                case Keys.F2:
                    Tallas();
                    break;
                case Keys.F3:
                    Materiales();
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    Existencias();
                    break;
                // Escape closes without saving. The scratch tables keep their rows until the next
                // window empties them in Inicializar.
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Shown is raised only the first time the form is displayed, so the catalogues are loaded
        /// and the scratch tables are emptied once per window.
        /// </summary>
        private void frmEditarTallasAlta_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        /// <summary>
        /// Each click handler forwards to the same wrapper its function key uses, so the mouse and
        /// the keyboard follow one path.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
        private void btnColores_Click(object sender, EventArgs e)
        {
            Colores();
        }
        private void btnTallas_Click(object sender, EventArgs e)
        {
            Tallas();
        }
        private void btnMateriales_Click(object sender, EventArgs e)
        {
            Materiales();
        }
        /// <summary>
        /// The prices button sits on a panel that is hidden in the layout code. Its handler reaches
        /// SetCatalogos, where "precios" only refreshes the sample.
        /// </summary>
        private void btnPrecios_Click(object sender, EventArgs e)
        {
            Precios();
        }
        private void btnExistencias_Click(object sender, EventArgs e)
        {
            Existencias();
        }
        private void dgvTallas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Selection is narrowed to the entered cell before TallasCellEnter runs, so
            // SelectedCells[0] in the reload methods points at this row.
            this.dgvTallas.ClearSelection(); this.dgvTallas[e.ColumnIndex, e.RowIndex].Selected = true;
            TallasCellEnter();
        }
        private void dgvCatColores_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header has row or column -1 and leaves the current cell unchanged.
            // MarcarColores still runs and toggles whichever cell is selected.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCatColores.CurrentCell = this.dgvCatColores[e.ColumnIndex, e.RowIndex];
            MarcarColores();
        }
        /// <summary>
        /// Space toggles the current colour the same way a click does. Tallas and materials follow
        /// the same pattern below.
        /// </summary>
        private void dgvCatColores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarColores();
                    break;
            }
        }
        private void dgvCatTallas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCatTallas.CurrentCell = this.dgvCatTallas[e.ColumnIndex, e.RowIndex];
            MarcarTallas();
        }
        private void dgvCatTallas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarTallas();
                    break;
            }
        }
        private void dgvCatMateriales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCatMateriales.CurrentCell = this.dgvCatMateriales[e.ColumnIndex, e.RowIndex];
            MarcarMateriales();
        }
        private void dgvCatMateriales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarMateriales();
                    break;
            }
        }
        /// <summary>
        /// Every committed stock edit is written straight to the scratch table. Nothing is held
        /// only in the grid.
        /// </summary>
        private void dgvExistencias_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateAlmacenesBase();
        }

        /// <summary>
        /// Runs on Shown rather than at construction, so the grids already exist when they are
        /// filled.
        /// </summary>
        private void Inicializar()
        {
            // ClassO has to exist first, because its branch id feeds the article and settings
            // objects created on the next two lines.
            ClassO = new claseMireDor(1);
            ClassALoc = new claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // The header shows the parent article's name as read for this branch.
            lblArticuloPater.Text = ClassALoc.Nombre;
            // The four grids share panCatalogos and fill it completely, so they overlap.
            // SetCatalogos chooses which one is visible by bringing it to the front.
            dgvCatColores.Dock = DockStyle.Fill;
            dgvCatTallas.Dock = DockStyle.Fill;
            dgvCatMateriales.Dock = DockStyle.Fill;
            dgvExistencias.Dock = DockStyle.Fill;
            // The warehouse list is read once here and reused for every variant created while the
            // window is open.
            _dtalmacenes = ClassAlmLoc.ListaAlmacenes();
            // Colours are put in front before the catalogues are filled. The sample refresh this
            // triggers runs while the variant grid is still empty.
            SetCatalogos("colores");
            // Each catalogue grid starts with every row unticked, so no variant can exist until
            // the user ticks a colour.
            ListaColores();
            ListaTallas();
            ListaMateriales();
            // The scratch variant and stock tables are emptied last, so each window starts with no
            // variants from an earlier session.
            ClassArtTall.DeleteTallasSpec();
            ClassArtTall.DeleteTallasExistenciaSpec();
        }
        /// <summary>
        /// Switches the catalogue pane in front. Tallas require at least one ticked colour, and
        /// materials require both colours and tallas. _catalogo changes only when the switch is
        /// allowed.
        /// </summary>
        private void SetCatalogos(string cata)
        {
            switch (cata)
            {
                case "colores":
                    dgvCatColores.BringToFront();
                    dgvCatColores.Focus();
                    _catalogo = cata;
                    break;
                case "tallas":
                    // The check reads the tick cells of the colour grid, not the scratch table, so
                    // it reflects the ticks at the moment of the switch.
                    List<int> colores = ListaColoresSeleccionados();
                    bool ccolores = colores.Count > 0;
                    if (!ccolores)
                    {
                        // On a refused switch, the alert is shown and the pane that was in front
                        // stays there.
                        ClassAv.Alerta(TipoAlerta.Error, "TALLAS", "SELECCIONAR COLORES");
                    }
                    if (ccolores)
                    {
                        dgvCatTallas.BringToFront();
                        dgvCatTallas.Focus();
                        _catalogo = cata;
                    }
                    break;
                case "materiales":
                    List<int> coloresm = ListaColoresSeleccionados();
                    List<int> tallasm = ListaTallasSeleccionadas();
                    bool ccolorest = coloresm.Count > 0;
                    bool ctallast = tallasm.Count > 0;
                    // Both lists must be non-empty. For example, two colours with no talla ticked
                    // are refused.
                    bool compatible = ccolorest && ctallast;
                    if (!compatible)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "MATERIALES", "SELECCIONAR COLORES Y TALLAS");
                    }
                    if (compatible)
                    {
                        dgvCatMateriales.BringToFront();
                        dgvCatMateriales.Focus();
                        _catalogo = cata;
                    }
                    break;
                // Prices have no pane. Only the sample refresh after the switch runs.
                case "precios":
                    break;
                case "existencias":
                    dgvExistencias.BringToFront();
                    dgvExistencias.Focus();
                    _catalogo = cata;
                    break;
            }
            // The sample is refreshed on every call, including refused switches.
            CargarMuestraSpec();
        }
        /// <summary>
        /// Builds the save script from the scratch tables and sends it. Every return before the
        /// LlamarSp call happens before anything is sent to the cloud database.
        /// </summary>
        private void Guardar()
        {
            // ValidarGuardar covers the grid check, the cloud-status check and the user's
            // confirmation. A false result from any of them aborts with nothing written.
            bool resp = ValidarGuardar();
            if (!resp)
            {
                return;
            }
            // The first two tables feed the per-variant loop. The third is used only for the stock
            // totals that SumarExistencias builds.
            DataTable dtTallas = ClassArtTall.LeerTallasSpec();
            DataTable dtExistencias = ClassArtTall.LeerTallasExistenciaSpec();
            DataTable dtAlmacenesNow = ClassArtTall.LeerTallasExistenciaSpecXArtAlma();
            // Saving needs variants, stock rows and per-warehouse stock all to be non-empty. If
            // any one of them is empty, the method stops with no message.
            resp = ClassAb.DatatableWhithRows(dtTallas, dtExistencias, dtAlmacenesNow);
            if (!resp)
            {
                return;
            }
            // The script variable name carries the branch and the terminal, for example branch 2
            // and terminal 5 give "@idtalls2t5". The same variable is declared once and then
            // reused for each variant in the loop below.
            string iddbtemp = "@idtalls" + _idsuco.ToString() + "t" + _idtero.ToString();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine(ClassC.VariableDeclarar(iddbtemp, "INT"));
            foreach (DataRow rowt in dtTallas.Rows)
            {
                // at_idtemp is the scratch id that SiguienteIdSpec gave the variant when it was
                // built. It links the variant to its stock rows here, and it is not the id saved
                // for the variant, which comes from SiguienteId inside the script.
                int idtemp = Convert.ToInt32(rowt["at_idtemp"]);
                // Stock rows are matched to their variant by the scratch id, not by article. A
                // variant with no stock rows passes an empty array here.
                DataRow[] rowsex = dtExistencias.Select("aet_idtemp = " + idtemp.ToString());
                int idart = Convert.ToInt32(rowt["at_idarticulo"]);
                int idtalla = Convert.ToInt32(rowt["at_idtallacat"]);
                int idcolor = Convert.ToInt32(rowt["at_idcolorcat"]);
                int idmaterial = Convert.ToInt32(rowt["at_idmaterialcat"]);
                // Both codes are sent as stored in the scratch row, whichever of them the grid was
                // showing.
                string codigoid = rowt["at_codigoid"].ToString();
                string codigoclave = rowt["at_codigoclave"].ToString();
                string nombre = rowt["at_nombre"].ToString();
                // Every variant created in this window is saved with status 1.
                int status = 1;
                // Order matters within each variant: SiguienteId loads the new id into the script
                // variable, InsertTallas uses it, and InsertTallasExistencia ties that variant's
                // stock rows to the same id. Moving the stock insert before SiguienteId would
                // attach it to the previous variant's id.
                sbSql.AppendLine(ClassArtTall.SiguienteId(iddbtemp));
                sbSql.AppendLine(ClassArtTall.InsertTallas(iddbtemp, idart, idtalla, idcolor, idmaterial, codigoid, codigoclave, nombre, status));
                sbSql.AppendLine(ClassArtTall.InsertTallasExistencia(iddbtemp, rowsex));
            }
            // Stock totals are appended after every variant insert, so the whole change goes out
            // as one script in a single call.
            sbSql.AppendLine(SumarExistencias(dtAlmacenesNow));
            // Appended after the totals, with the branch, terminal and parent article ids.
            sbSql.AppendLine(ClassA.ProtegerArticulos(_idsuco, _idtero, _IdArticulo));
            // The procedure name also carries branch and terminal, for example "tallass2t5", in
            // the same pattern as the variable above.
            string nubedb = "tallass" + _idsuco.ToString() + "t" + _idtero.ToString();
            // Nothing is sent to the cloud database until this single call. If it fails, the
            // scratch tables are left as they are and the window stays open, so the user can
            // retry.
            resp = ClassC.LlamarSp(nubedb, sbSql.ToString(), "nube");
            if (!resp)
            {
                ClassAv.Alerta(TipoAlerta.Error, "TALLAS", "TALLAS NO GUARDADAS");
                return;
            }
            // Synchronisation runs only after the cloud call has succeeded. The window closes only
            // on this path.
            ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            ClassAv.Alerta(TipoAlerta.Done, "TALLAS", "TALLAS GUARDADAS");
            Close();
        }
        /// <summary>
        /// These five wrappers are the only way into SetCatalogos, and each passes one fixed pane
        /// name.
        /// </summary>
        private void Colores()
        {
            SetCatalogos("colores");
        }
        private void Tallas()
        {
            SetCatalogos("tallas");
        }
        private void Materiales()
        {
            SetCatalogos("materiales");
        }
        private void Precios()
        {
            SetCatalogos("precios");
        }
        private void Existencias()
        {
            SetCatalogos("existencias");
        }
        /// <summary>
        /// Rebuilds the variant grid from the scratch table. Each Marcar method calls it as its
        /// last step, after the scratch rows have changed.
        /// </summary>
        private void CargarTallasSpec()
        {
            // CellEnter is unhooked while the grid is cleared and refilled, so that adding rows
            // and moving the current cell do not run TallasCellEnter for each row. It is hooked
            // back at the end of the method, so an early exit here would leave the grid deaf to
            // row changes.
            dgvTallas.CellEnter -= dgvTallas_CellEnter;
            // The stock grid is cleared as well. It is refilled below only when at least one
            // variant exists, so with no variants both grids stay empty.
            dgvTallas.Rows.Clear();
            dgvExistencias.Rows.Clear();
            // The grid is rebuilt entirely from the scratch table, which stays the single source
            // of variant rows.
            DataTable dt = ClassArtTall.LeerTallasSpec();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (resp)
            {
                int idtemp = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // idtemp is reassigned on every pass, but the value passed to
                    // MostrarAlmacenesSpec is read again from row 0 after the loop.
                    idtemp = Convert.ToInt32(row["at_idtemp"]);
                    int idart = Convert.ToInt32(row["at_idarticulo"]);
                    int idtalla = Convert.ToInt32(row["at_idtallacat"]);
                    int idmaterial = Convert.ToInt32(row["at_idmaterialcat"]);
                    string color = row["at_color"].ToString();
                    // The colour channels come from the scratch row, which copied them from the
                    // colour catalogue when the row was built.
                    int A = Convert.ToInt32(row["at_a"]);
                    int R = Convert.ToInt32(row["at_r"]);
                    int G = Convert.ToInt32(row["at_g"]);
                    int B = Convert.ToInt32(row["at_b"]);
                    string codigoid = row["at_codigoid"].ToString();
                    string codigoclave = row["at_codigoclave"].ToString();
                    string talla = row["at_talla"].ToString();
                    string tallaclave = row["at_tallaclave"].ToString();
                    string material = row["at_material"].ToString();
                    string materialclave = row["at_materialclave"].ToString();
                    // Example: "ROJO" + " " + "" + " " + "" trims to "ROJO" when there is no talla
                    // or material.
                    string nombre = color + " " + talla + " " + material;
                    nombre = nombre.Trim();
                    Color colori = Color.FromArgb(A, R, G, B);
                    // The setting in ClassAmbArtLoc decides whether the visible code is the
                    // key-based code or the id-based one. Both are kept in hidden columns.
                    string mostrar = ClassAmbArtLoc.TallasUsarClave ? codigoclave : codigoid;
                    // Rows are added empty and filled by column name, so the column order set in
                    // the layout code does not matter here.
                    dgvTallas.Rows.Add();
                    // The grid does not allow user-added rows, so the last row is always the one
                    // just added.
                    var row1 = dgvTallas.RowCount - 1;
                    dgvTallas.Rows[row1].Cells["dgvcCodigo"].Value = mostrar;
                    // This column holds the talla key as its text and shows the colour through its
                    // back colour.
                    dgvTallas.Rows[row1].Cells["dgvcColor"].Value = tallaclave;
                    dgvTallas.Rows[row1].Cells["dgvcColor"].Style.BackColor = colori;
                    dgvTallas.Rows[row1].Cells["dgvcNombre"].Value = nombre;
                    dgvTallas.Rows[row1].Cells["dgvcCodigoId"].Value = codigoid;
                    dgvTallas.Rows[row1].Cells["dgvcCodigoClave"].Value = codigoclave;
                    // The hidden columns keep the values other methods read back: talla and
                    // material ids for the EnHorno lists, and the scratch id for stock lookups and
                    // the sample.
                    dgvTallas.Rows[row1].Cells["dgvcIdArticulo"].Value = idart;
                    dgvTallas.Rows[row1].Cells["dgvcIdTalla"].Value = idtalla;
                    dgvTallas.Rows[row1].Cells["dgvcIdMaterial"].Value = idmaterial;
                    dgvTallas.Rows[row1].Cells["dgvcMaterialClave"].Value = materialclave;
                    dgvTallas.Rows[row1].Cells["dgvcIdTemp"].Value = idtemp;
                }
                // After the loop the stock panel shows the first variant, because the rebuild
                // leaves the current cell on row 0. This only runs when the table has rows, so
                // Rows[0] always exists here.
                idtemp = Convert.ToInt32(dt.Rows[0]["at_idtemp"]);
                MostrarAlmacenesSpec(idtemp);
            }
            // Re-subscribe only after the rows are in place, so the event fires again for user
            // navigation only.
            dgvTallas.CellEnter += dgvTallas_CellEnter;
            CargarMuestraSpec();
        }
        /// <summary>
        /// Runs when the user moves within the variant grid. It shows the stock of the newly
        /// selected variant and then refreshes the sample.
        /// </summary>
        private void CargarTallasExistenciasSpec()
        {
            dgvExistencias.Rows.Clear();
            // The selection check guards the SelectedCells[0] read below. With nothing selected,
            // the stock grid stays empty.
            bool resp = ClassAb.GridWhithCellsSel(dgvTallas, 0);
            if (resp)
            {
                // The variant grid allows a single selection, so the first selected cell gives the
                // current row.
                int row0 = dgvTallas.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvTallas.Rows[row0].Cells["dgvcIdTemp"].Value);
                MostrarAlmacenesSpec(idtemp);
            }
            CargarMuestraSpec();
        }
        /// <summary>
        /// The sample panel is cleared first, so it stays blank when no cell in the variant grid is
        /// selected.
        /// </summary>
        private void CargarMuestraSpec()
        {
            pbColorSeleccionado.BackColor = SystemColors.Control;
            lblTallaSeleccionada.Text = string.Empty;
            bool resp = ClassAb.GridWhithCellsSel(dgvTallas, 0);
            if (resp)
            {
                // The sample is read from the grid cells, not from the scratch table, so it always
                // matches the row on screen.
                int row0 = dgvTallas.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvTallas.Rows[row0].Cells["dgvcIdTemp"].Value);
                string color = dgvTallas.Rows[row0].Cells["dgvcColor"].Value.ToString().Trim();
                string material = dgvTallas.Rows[row0].Cells["dgvcMaterialClave"].Value.ToString().Trim();
                // The dgvcColor cell holds the talla key and has the colour as its back colour.
                // Example: talla "M" with material "ALG" gives "M - ALG"; with no material it is
                // just "M".
                string nombre = color;
                nombre += material.Length > 0 ? " - " + material : string.Empty;
                pbColorSeleccionado.BackColor = dgvTallas.Rows[row0].Cells["dgvcColor"].Style.BackColor;
                lblTallaSeleccionada.Text = nombre;
            }
        }
        /// <summary>
        /// EndEdit commits a stock value still being typed before the grid switches to another
        /// variant. Otherwise the edit would be lost or saved under the wrong variant.
        /// </summary>
        private void TallasCellEnter()
        {
            // The sample is cleared here and drawn again only by the reload below. When the
            // variant grid does not have focus, the sample stays blank.
            pbColorSeleccionado.BackColor = SystemColors.Control;
            lblTallaSeleccionada.Text = string.Empty;
            dgvExistencias.EndEdit();
            // The stock panel reloads only when the variant grid has focus, so changes to the
            // current cell made by code do not reload it.
            bool resp = ActiveControl == dgvTallas;
            if (resp)
            {
                CargarTallasExistenciasSpec();
            }
        }
        /// <summary>
        /// Called only from Inicializar, so the colour catalogue is loaded once per window and its
        /// ticks start cleared.
        /// </summary>
        private void ListaColores()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dt = ClassColor.LeerColores(1, ClassAb.Clocal);
            LlenarGridColores(dt);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// When DatatableWhithRows reports no rows, the grid stays empty, and every later colour
        /// check then finds no colour ticked.
        /// </summary>
        private void LlenarGridColores(DataTable dt)
        {
            dgvCatColores.Rows.Clear();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (!resp)
                return;
            foreach (DataRow row in dt.Rows)
            {
                int id = Convert.ToInt32(row["catc_id"]);
                string nombre = row["catc_nombre"].ToString();
                string clave = row["catc_clave"].ToString();
                int A = Convert.ToInt32(row["catc_a"]);
                int R = Convert.ToInt32(row["catc_r"]);
                int G = Convert.ToInt32(row["catc_g"]);
                int B = Convert.ToInt32(row["catc_b"]);
                Color color = Color.FromArgb(A, R, G, B);
                dgvCatColores.Rows.Add();
                var row1 = dgvCatColores.RowCount - 1;
                dgvCatColores.Rows[row1].Cells["dgvcCcSeleccionImg"].Value = _imgblanco;
                dgvCatColores.Rows[row1].Cells["dgvcCcIdColor"].Value = id;
                dgvCatColores.Rows[row1].Cells["dgvcCcClave"].Value = clave;
                // The swatch is shown only through the cell's back colour. The cell itself holds
                // no value.
                dgvCatColores.Rows[row1].Cells["dgvcCcColor"].Style.BackColor = color;
                dgvCatColores.Rows[row1].Cells["dgvcCcNombre"].Value = nombre;
                // Every row starts at 0 in the hidden tick cell that ListaColoresSeleccionados
                // reads.
                dgvCatColores.Rows[row1].Cells["dgvcCcSeleccionInt"].Value = 0;
            }
        }
        /// <summary>
        /// Toggles the tick on the selected colour, brings the scratch tables in line with it, and
        /// then rebuilds the variant grid from them.
        /// </summary>
        private void MarcarColores()
        {
            bool resp = ClassAb.GridWhithRows(dgvCatColores, 0);
            if (resp)
            {
                // The catalogue grids do not allow multiple selection, so SelectedCells[0] is the
                // single selected cell.
                int row0 = dgvCatColores.SelectedCells[0].RowIndex;
                int idcolor = Convert.ToInt32(dgvCatColores.Rows[row0].Cells["dgvcCcIdColor"].Value);
                // Convert.ToBoolean turns the stored 0 or 1 into false or true.
                bool marccolores = Convert.ToBoolean(dgvCatColores.Rows[row0].Cells["dgvcCcSeleccionInt"].Value);
                // The hidden 0/1 cell is the real selection state. The image is only its display,
                // and both are always written together.
                if (marccolores)
                {
                    dgvCatColores.Rows[row0].Cells["dgvcCcSeleccionImg"].Value = _imgblanco;
                    dgvCatColores.Rows[row0].Cells["dgvcCcSeleccionInt"].Value = 0;
                    // Unticking a colour deletes every scratch variant of that colour and their
                    // stock rows, whatever tallas or materials they have.
                    DataTable dt = ClassArtTall.LeerTallasColorSpec(idcolor);
                    ClassArtTall.DeleteTallasSpec(dt);
                    ClassArtTall.DeleteTallasExistenciaSpec(dt);
                }
                else
                {
                    dgvCatColores.Rows[row0].Cells["dgvcCcSeleccionImg"].Value = _imgcheck;
                    dgvCatColores.Rows[row0].Cells["dgvcCcSeleccionInt"].Value = 1;
                    // Ticking a colour builds its variants from the tallas and materials that are
                    // ticked right now.
                    ArmarColoresSpec(idcolor);
                }
                CargarTallasSpec();
            }
        }
        /// <summary>
        /// Returns the ids of the ticked colours in grid order. An empty grid or no ticks gives an
        /// empty list, not null.
        /// </summary>
        private List<int> ListaColoresSeleccionados()
        {
            List<int> listacolores = new List<int>();
            bool resp = ClassAb.GridWhithRows(dgvCatColores, 0);
            if (resp)
            {
                foreach (DataGridViewRow row in dgvCatColores.Rows)
                {
                    bool marccolores = Convert.ToBoolean(row.Cells["dgvcCcSeleccionInt"].Value);
                    int idcolor = Convert.ToInt32(row.Cells["dgvcCcIdColor"].Value);
                    if (marccolores)
                    {
                        listacolores.Add(idcolor);
                    }
                }
            }
            return listacolores;
        }
        /// <summary>
        /// Builds the variants for one colour. It makes the full talla by material cross when both
        /// are ticked, one row per talla when only tallas are ticked, and a single colour-only row
        /// when no talla is ticked.
        /// </summary>
        private void ArmarColoresSpec(int idc)
        {
            // Both lists come from the catalogue ticks at this moment, not from the variants
            // already built.
            List<int> tallas = ListaTallasSeleccionadas();
            List<int> materiales = ListaMaterialesSeleccionados();
            ClassColor = new claseCatColores(idc, ClassAb.Clocal);
            int idtemp = 0;
            int idtalla = 0;
            string tallan = string.Empty;
            string tallac = string.Empty;
            int idcolor = ClassColor.IdColor;
            string colorn = ClassColor.Nombre;
            string colorc = ClassColor.Clave;
            int idmaterial = 0;
            string materialn = string.Empty;
            string materialc = string.Empty;
            int A = ClassColor.ColorA;
            int R = ClassColor.ColorR;
            int G = ClassColor.ColorG;
            int B = ClassColor.ColorB;
            // The parent article's code starts every code generated below.
            string codigoalma = ClassALoc.Codigo;
            // Codes used by the colour-only row. Example: base "AB1" and colour id 3 give codigoid
            // "AB13"; with colour key "RO", codigoclave is "AB1.RO".
            string codigoid = codigoalma + idcolor.ToString();
            string codigoclave = codigoalma + "." + colorc;
            string nombrecompleto = ClassALoc.Nombre + " " + colorn;
            // Example: with 2 tallas and 3 materials ticked, this colour gets 6 new scratch rows,
            // each with its own scratch id and one stock row per warehouse.
            bool ctallas = tallas.Count > 0;
            if (ctallas)
            {
                foreach (int idt in tallas)
                {
                    bool cmateriales = materiales.Count > 0;
                    if (cmateriales)
                    {
                        foreach (int idm in materiales)
                        {
                            ClassTall = new claseCatTallas(idt, ClassAb.Clocal);
                            ClassMat = new claseCatMateriales(idm, ClassAb.Clocal);
                            // A new scratch id is taken for each combination, so every variant
                            // carries its own stock rows.
                            idtemp = ClassArtTall.SiguienteIdSpec();
                            idtalla = ClassTall.IdTalla;
                            tallan = ClassTall.Nombre;
                            tallac = ClassTall.Clave;
                            idmaterial = ClassMat.IdMaterial;
                            materialn = ClassMat.Nombre;
                            materialc = ClassMat.Clave;
                            // Ids are joined with no separator. Example: base "AB1", colour 3,
                            // talla 12, material 7 give "AB13127". With keys "RO", "CH" and "AL",
                            // codigoclave is "AB1.ROCHAL".
                            codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                            codigoclave = codigoalma + "." + colorc + tallac + materialc;
                            nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                            ClassArtTall.InsertTallasSpec(idtemp, _IdArticulo, idtalla, tallan, tallac, idcolor, colorn, colorc, idmaterial, materialn, materialc, A, R, G, B, codigoalma, codigoid, codigoclave, nombrecompleto);
                            // The stock rows are created right after their variant row, with the
                            // same scratch id and the parent article id.
                            InsertAlmacenesBase(idtemp, _IdArticulo);
                        }
                    }
                    else
                    {
                        ClassTall = new claseCatTallas(idt, ClassAb.Clocal);
                        idtemp = ClassArtTall.SiguienteIdSpec();
                        idtalla = ClassTall.IdTalla;
                        tallan = ClassTall.Nombre;
                        tallac = ClassTall.Clave;
                        idmaterial = 0;
                        materialn = string.Empty;
                        materialc = string.Empty;
                        // Talla-only codes. Example: base "AB1", colour 3 and talla 12 give
                        // "AB1312", and keys "RO" and "CH" give "AB1.ROCH". Unlike
                        // IngresarTallasTallas, no material digit is appended.
                        codigoid = codigoalma + idcolor.ToString() + idtalla.ToString();
                        codigoclave = codigoalma + "." + colorc + tallac;
                        nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan;
                        ClassArtTall.InsertTallasSpec(idtemp, _IdArticulo, idtalla, tallan, tallac, idcolor, colorn, colorc, idmaterial, materialn, materialc, A, R, G, B, codigoalma, codigoid, codigoclave, nombrecompleto);
                        InsertAlmacenesBase(idtemp, _IdArticulo);
                    }
                }
            }
            else
            {
                // With no talla, the talla and material fields keep their initial values: id 0 and
                // empty text.
                idtemp = ClassArtTall.SiguienteIdSpec();
                // Colour-only codes are the ones computed before the branch, for example "AB13"
                // and "AB1.RO".
                ClassArtTall.InsertTallasSpec(idtemp, _IdArticulo, idtalla, tallan, tallac, idcolor, colorn, colorc, idmaterial, materialn, materialc, A, R, G, B, codigoalma, codigoid, codigoclave, nombrecompleto);
                InsertAlmacenesBase(idtemp, _IdArticulo);
            }
        }
        /// <summary>
        /// Loads the talla catalogue once, from Inicializar, in the same way as the colours.
        /// </summary>
        private void ListaTallas()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dt = ClassTall.LeerTallas(1, ClassAb.Clocal);
            LlenarGridTallas(dt);
            Cursor = Cursors.Default;
        }
        private void LlenarGridTallas(DataTable dt)
        {
            dgvCatTallas.Rows.Clear();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (!resp)
                return;
            foreach (DataRow row in dt.Rows)
            {
                int id = Convert.ToInt32(row["catt_id"]);
                string nombre = row["catt_nombre"].ToString();
                string clave = row["catt_clave"].ToString();
                int status = Convert.ToInt32(row["catt_status"]);
                dgvCatTallas.Rows.Add();
                var row1 = dgvCatTallas.RowCount - 1;
                dgvCatTallas.Rows[row1].Cells["dgvcCtSeleccionImg"].Value = _imgblanco;
                dgvCatTallas.Rows[row1].Cells["dgvcCtIdTalla"].Value = id;
                dgvCatTallas.Rows[row1].Cells["dgvcCtClave"].Value = clave;
                dgvCatTallas.Rows[row1].Cells["dgvcCtNombre"].Value = nombre;
                dgvCatTallas.Rows[row1].Cells["dgvcCtSeleccionInt"].Value = 0;
            }
        }
        /// <summary>
        /// Toggles a talla. Unticking deletes that talla's variants while other tallas remain
        /// ticked, strips the talla from every row if it was the last one, and is refused while any
        /// material is still ticked.
        /// </summary>
        private void MarcarTallas()
        {
            bool resp = ClassAb.GridWhithRows(dgvCatTallas, 0);
            if (resp)
            {
                int row0 = dgvCatTallas.SelectedCells[0].RowIndex;
                int idtalla = Convert.ToInt32(dgvCatTallas.Rows[row0].Cells["dgvcCtIdTalla"].Value);
                bool marctallas = Convert.ToBoolean(dgvCatTallas.Rows[row0].Cells["dgvcCtSeleccionInt"].Value);
                if (marctallas)
                {
                    dgvCatTallas.Rows[row0].Cells["dgvcCtSeleccionImg"].Value = _imgblanco;
                    dgvCatTallas.Rows[row0].Cells["dgvcCtSeleccionInt"].Value = 0;
                    // The list is read after this row has been set to 0, so an empty list means
                    // the talla being removed was the last one.
                    List<int> tallas = ListaTallasSeleccionadas();
                    bool ctalls = tallas.Count > 0;
                    if (ctalls)
                    {
                        // Deletes every scratch variant with this talla, across all colours and
                        // materials, together with their stock rows.
                        DataTable dt = ClassArtTall.LeerTallasTallaSpec(idtalla);
                        ClassArtTall.DeleteTallasSpec(dt);
                        ClassArtTall.DeleteTallasExistenciaSpec(dt);
                    }
                    else
                    {
                        List<int> materiales = ListaMaterialesSeleccionados();
                        bool cmaterialess = materiales.Count > 0;
                        // The last talla cannot be removed while materials are ticked. The tick is
                        // put back so the grid keeps matching the scratch rows.
                        if (cmaterialess)
                        {
                            ClassAv.Alerta(TipoAlerta.Error, "TALLAS", "PRIMERO BORRAR MATERIALES");
                            dgvCatTallas.Rows[row0].Cells["dgvcCtSeleccionImg"].Value = _imgcheck;
                            dgvCatTallas.Rows[row0].Cells["dgvcCtSeleccionInt"].Value = 1;
                        }
                        else
                        {
                            // With the last talla gone and no material, each colour's row is kept
                            // and loses its talla. Each colour is back to one colour-only row, and
                            // its stock rows are kept.
                            ActualizarTallasTallasReset();
                        }
                    }
                }
                else
                {
                    dgvCatTallas.Rows[row0].Cells["dgvcCtSeleccionImg"].Value = _imgcheck;
                    dgvCatTallas.Rows[row0].Cells["dgvcCtSeleccionInt"].Value = 1;
                    // Ticking goes through ArmarTallasSpec, which decides whether to add new rows
                    // or rewrite the existing ones.
                    ArmarTallasSpec(idtalla);
                }
                CargarTallasSpec();
            }
        }
        /// <summary>
        /// Same as ListaColoresSeleccionados, for the talla catalogue.
        /// </summary>
        private List<int> ListaTallasSeleccionadas()
        {
            List<int> listatalla = new List<int>();
            bool resp = ClassAb.GridWhithRows(dgvCatTallas, 0);
            if (resp)
            {
                foreach (DataGridViewRow row in dgvCatTallas.Rows)
                {
                    bool marctallas = Convert.ToBoolean(row.Cells["dgvcCtSeleccionInt"].Value);
                    int idtalla = Convert.ToInt32(row.Cells["dgvcCtIdTalla"].Value);
                    if (marctallas)
                    {
                        listatalla.Add(idtalla);
                    }
                }
            }
            return listatalla;
        }
        /// <summary>
        /// Collects talla ids above zero from the variant grid. An id appears once per row, so
        /// duplicates are expected. Callers only test whether the list is empty.
        /// </summary>
        private List<int> ListaTallasEnHorno()
        {
            List<int> listaenhornotallasy = new List<int>();
            bool resp = ClassAb.GridWhithRows(dgvTallas, 0);
            if (resp)
            {
                foreach (DataGridViewRow row in dgvTallas.Rows)
                {
                    int idtallay = Convert.ToInt32(row.Cells["dgvcIdTalla"].Value);
                    bool idatallaexistey = idtallay > 0;
                    if (idatallaexistey)
                    {
                        listaenhornotallasy.Add(idtallay);
                    }
                }
            }
            return listaenhornotallasy;
        }
        /// <summary>
        /// Adds the rows for one new talla across every ticked colour. If materials are ticked, one
        /// row per material is added; otherwise one row with material 0 is added.
        /// </summary>
        private void IngresarTallasTallas(int idt)
        {
            List<int> colores = ListaColoresSeleccionados();
            List<int> materiales = ListaMaterialesSeleccionados();
            // The talla is looked up once, before the colour loop. Only the colour and the
            // material change from row to row.
            ClassTall = new claseCatTallas(idt, ClassAb.Clocal);
            // With no ticked colour, the loop adds nothing.
            foreach (int idc in colores)
            {
                ClassColor = new claseCatColores(idc, ClassAb.Clocal);
                int idtemp = 0;
                int idtalla = ClassTall.IdTalla;
                string tallan = ClassTall.Nombre;
                string tallac = ClassTall.Clave;
                int idcolor = ClassColor.IdColor;
                string colorn = ClassColor.Nombre;
                string colorc = ClassColor.Clave;
                int idmaterial = 0;
                string materialn = string.Empty;
                string materialc = string.Empty;
                int A = ClassColor.ColorA;
                int R = ClassColor.ColorR;
                int G = ClassColor.ColorG;
                int B = ClassColor.ColorB;
                string codigoalma = ClassALoc.Codigo;
                // Default codes for the no-material case. Material id 0 still adds a trailing "0",
                // for example "AB1" + 3 + 12 + 0 gives "AB13120".
                string codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                string codigoclave = codigoalma + "." + colorc + tallac + materialc;
                string nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                // Trim removes the trailing spaces left by an empty talla or material name. For
                // example, "CAMISA ROJO M " becomes "CAMISA ROJO M".
                nombrecompleto = nombrecompleto.Trim();
                bool cmateriales = materiales.Count > 0;
                if (cmateriales)
                {
                    // Example: one new talla with 2 colours and 3 materials ticked adds 6 rows.
                    foreach (int idm in materiales)
                    {
                        ClassMat = new claseCatMateriales(idm, ClassAb.Clocal);
                        idtemp = ClassArtTall.SiguienteIdSpec();
                        idmaterial = ClassMat.IdMaterial;
                        materialn = ClassMat.Nombre;
                        materialc = ClassMat.Clave;
                        codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                        codigoclave = codigoalma + "." + colorc + tallac + materialc;
                        nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                        nombrecompleto = nombrecompleto.Trim();
                        ClassArtTall.InsertTallasSpec(idtemp, _IdArticulo, idtalla, tallan, tallac, idcolor, colorn, colorc, idmaterial, materialn, materialc, A, R, G, B, codigoalma, codigoid, codigoclave, nombrecompleto);
                        InsertAlmacenesBase(idtemp, _IdArticulo);
                    }
                }
                else
                {
                    // The row without a material uses the defaults computed above, with material
                    // id 0 and an empty material key.
                    idtemp = ClassArtTall.SiguienteIdSpec();
                    ClassArtTall.InsertTallasSpec(idtemp, _IdArticulo, idtalla, tallan, tallac, idcolor, colorn, colorc, idmaterial, materialn, materialc, A, R, G, B, codigoalma, codigoid, codigoclave, nombrecompleto);
                    InsertAlmacenesBase(idtemp, _IdArticulo);
                }
            }
        }
        /// <summary>
        /// Each row keeps its scratch id, colour and material, and takes the new talla. Codes and
        /// names are recomputed from the row's own stored base code.
        /// </summary>
        private void ActualizarTallasTallas(int idt)
        {
            // ArmarTallasSpec calls this only when no row in the variant grid has a talla, so
            // every row being rewritten has talla 0.
            DataTable dt = ClassArtTall.LeerTallasSpec();
            bool dtw = ClassAb.DatatableWhithRows(dt);
            if (dtw)
            {
                // The talla is looked up once, and every row receives the same one.
                ClassTall = new claseCatTallas(idt, ClassAb.Clocal);
                foreach (DataRow row in dt.Rows)
                {
                    int idtemp = Convert.ToInt32(row["at_idtemp"]);
                    int idtalla = ClassTall.IdTalla;
                    string tallan = ClassTall.Nombre;
                    string tallac = ClassTall.Clave;
                    int idcolor = Convert.ToInt32(row["at_idcolorcat"]);
                    string colorn = row["at_color"].ToString();
                    string colorc = row["at_colorclave"].ToString();
                    int idmaterial = Convert.ToInt32(row["at_idmaterialcat"]);
                    string materialn = row["at_material"].ToString();
                    string materialc = row["at_materialclave"].ToString();
                    int A = Convert.ToInt32(row["at_a"]);
                    int R = Convert.ToInt32(row["at_r"]);
                    int G = Convert.ToInt32(row["at_g"]);
                    int B = Convert.ToInt32(row["at_b"]);
                    // at_codigo is the base code stored in the row when it was built, so the new
                    // codes start with the same base as before.
                    string codigoalma = row["at_codigo"].ToString();
                    // Example: base "AB1", colour 3, new talla 12 and material 0 give "AB13120".
                    string codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                    string codigoclave = codigoalma + "." + colorc + tallac + materialc;
                    string nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                    nombrecompleto = nombrecompleto.Trim();
                    Color colori = Color.FromArgb(A, R, G, B);
                    string mostrar = ClassAmbArtLoc.TallasUsarClave ? codigoclave : codigoid;
                    // Only the talla, material, codes and name are rewritten. The scratch id is
                    // kept, so the row's stock rows stay attached.
                    ClassArtTall.UpdateTallasSpec(idtemp, idtalla, tallan, tallac, idmaterial, materialn, materialc, codigoid, codigoclave, nombrecompleto);
                }
            }
        }
        /// <summary>
        /// Used when the last talla is unticked: rows are not deleted but stripped back to no talla
        /// (id 0, empty text). For example, base "AB1", colour 3, material 0 gives codigoid
        /// "AB1300".
        /// </summary>
        private void ActualizarTallasTallasReset()
        {
            DataTable dt = ClassArtTall.LeerTallasSpec();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (resp)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int idtemp = Convert.ToInt32(row["at_idtemp"]);
                    int idtalla = 0;
                    string tallan = string.Empty;
                    string tallac = string.Empty;
                    int idcolor = Convert.ToInt32(row["at_idcolorcat"]);
                    string colorn = row["at_color"].ToString();
                    string colorc = row["at_colorclave"].ToString();
                    int idmaterial = Convert.ToInt32(row["at_idmaterialcat"]);
                    string materialn = row["at_material"].ToString();
                    string materialc = row["at_materialclave"].ToString();
                    int A = Convert.ToInt32(row["at_a"]);
                    int R = Convert.ToInt32(row["at_r"]);
                    int G = Convert.ToInt32(row["at_g"]);
                    int B = Convert.ToInt32(row["at_b"]);
                    string codigoalma = row["at_codigo"].ToString();
                    string codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                    string codigoclave = codigoalma + "." + colorc + tallac + materialc;
                    string nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                    nombrecompleto = nombrecompleto.Trim();
                    Color colori = Color.FromArgb(A, R, G, B);
                    string mostrar = ClassAmbArtLoc.TallasUsarClave ? codigoclave : codigoid;
                    // The stock rows are left untouched, because the scratch id does not change.
                    ClassArtTall.UpdateTallasSpec(idtemp, idtalla, tallan, tallac, idmaterial, materialn, materialc, codigoid, codigoclave, nombrecompleto);
                }
            }
        }
        private void ArmarTallasSpec(int idt)
        {
            // "En horno" means rows already built in the variant grid that have a talla. If none
            // has one, the first talla does not add rows: it rewrites the existing colour-only
            // rows in place, which keeps their scratch ids and stock rows.
            List<int> talls = ListaTallasEnHorno();
            bool ctalls = talls.Count > 0;
            if (ctalls)
            {
                // Once any variant already has a talla, a further talla adds one new row per
                // selected colour, times each selected material if there are any.
                IngresarTallasTallas(idt);
            }
            else
            {
                ActualizarTallasTallas(idt);
            }
        }
        /// <summary>
        /// Loads the material catalogue once, from Inicializar, in the same way as the colours.
        /// </summary>
        private void ListaMateriales()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dt = ClassMat.LeerMateriales(1, ClassAb.Clocal);
            LlenarGridMateriales(dt);
            Cursor = Cursors.Default;
        }
        private void LlenarGridMateriales(DataTable dt)
        {
            dgvCatMateriales.Rows.Clear();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (!resp)
                return;
            foreach (DataRow row in dt.Rows)
            {
                int id = Convert.ToInt32(row["catm_id"]);
                string nombre = row["catm_nombre"].ToString();
                string clave = row["catm_clave"].ToString();
                int status = Convert.ToInt32(row["catm_status"]);
                dgvCatMateriales.Rows.Add();
                var row1 = dgvCatMateriales.RowCount - 1;
                dgvCatMateriales.Rows[row1].Cells["dgvcCmSeleccionImg"].Value = _imgblanco;
                dgvCatMateriales.Rows[row1].Cells["dgvcCmIdMaterial"].Value = id;
                dgvCatMateriales.Rows[row1].Cells["dgvcCmClave"].Value = clave;
                dgvCatMateriales.Rows[row1].Cells["dgvcCmNombre"].Value = nombre;
                dgvCatMateriales.Rows[row1].Cells["dgvcCmSeleccionInt"].Value = 0;
            }
        }
        /// <summary>
        /// Follows the same toggle pattern as MarcarTallas, except that the last material can
        /// always be unticked, because nothing depends on materials.
        /// </summary>
        private void MarcarMateriales()
        {
            bool resp = ClassAb.GridWhithRows(dgvCatMateriales, 0);
            if (resp)
            {
                int row0 = dgvCatMateriales.SelectedCells[0].RowIndex;
                int idmaterial = Convert.ToInt32(dgvCatMateriales.Rows[row0].Cells["dgvcCmIdMaterial"].Value);
                bool marcmateriales = Convert.ToBoolean(dgvCatMateriales.Rows[row0].Cells["dgvcCmSeleccionInt"].Value);
                if (marcmateriales)
                {
                    dgvCatMateriales.Rows[row0].Cells["dgvcCmSeleccionImg"].Value = _imgblanco;
                    dgvCatMateriales.Rows[row0].Cells["dgvcCmSeleccionInt"].Value = 0;
                    // Read after the untick: an empty list means this was the last material, so
                    // rows are reset rather than deleted.
                    List<int> materiales = ListaMaterialesSeleccionados();
                    bool cmaterialess = materiales.Count > 0;
                    if (cmaterialess)
                    {
                        // Deletes every scratch variant with this material, across all colours and
                        // tallas, together with their stock rows.
                        DataTable dt = ClassArtTall.LeerTallasMaterialSpec(idmaterial);
                        ClassArtTall.DeleteTallasSpec(dt);
                        ClassArtTall.DeleteTallasExistenciaSpec(dt);
                    }
                    else
                    {
                        ActualizarTallasMaterialesReset();
                    }
                }
                else
                {
                    dgvCatMateriales.Rows[row0].Cells["dgvcCmSeleccionImg"].Value = _imgcheck;
                    dgvCatMateriales.Rows[row0].Cells["dgvcCmSeleccionInt"].Value = 1;
                    // Ticking goes through ArmarMaterialesSpec, which either puts this material on
                    // every existing row or adds rows for it.
                    ArmarMaterialesSpec(idmaterial);
                }
                CargarTallasSpec();
            }
        }
        /// <summary>
        /// Same as ListaColoresSeleccionados, for the material catalogue.
        /// </summary>
        private List<int> ListaMaterialesSeleccionados()
        {
            List<int> listamateriales = new List<int>();
            bool resp = ClassAb.GridWhithRows(dgvCatMateriales, 0);
            if (resp)
            {
                foreach (DataGridViewRow row in dgvCatMateriales.Rows)
                {
                    bool marcmateriales = Convert.ToBoolean(row.Cells["dgvcCmSeleccionInt"].Value);
                    int idmaterial = Convert.ToInt32(row.Cells["dgvcCmIdMaterial"].Value);
                    if (marcmateriales)
                    {
                        listamateriales.Add(idmaterial);
                    }
                }
            }
            return listamateriales;
        }
        /// <summary>
        /// Same as ListaTallasEnHorno, for material ids above zero.
        /// </summary>
        private List<int> ListaMaterialesEnHorno()
        {
            List<int> listaenhornomaterialesx = new List<int>();
            bool resp = ClassAb.GridWhithRows(dgvTallas, 0);
            if (resp)
            {
                foreach (DataGridViewRow row in dgvTallas.Rows)
                {
                    int idmaterialx = Convert.ToInt32(row.Cells["dgvcIdMaterial"].Value);
                    bool idmaterialexistex = idmaterialx > 0;
                    if (idmaterialexistex)
                    {
                        listaenhornomaterialesx.Add(idmaterialx);
                    }
                }
            }
            return listaenhornomaterialesx;
        }
        /// <summary>
        /// Adds the rows for one new material across every ticked colour and talla. With no talla
        /// ticked, nothing is added.
        /// </summary>
        private void IngresarTallasMateriales(int idm)
        {
            List<int> colores = ListaColoresSeleccionados();
            List<int> tallas = ListaTallasSeleccionadas();
            // The material is looked up once, before both loops.
            ClassMat = new claseCatMateriales(idm, ClassAb.Clocal);
            // Example: 2 colours and 3 tallas ticked add 6 rows for the new material.
            foreach (int idc in colores)
            {
                ClassColor = new claseCatColores(idc, ClassAb.Clocal);
                foreach (int idt in tallas)
                {
                    ClassTall = new claseCatTallas(idt, ClassAb.Clocal);
                    // A new scratch id is taken for each combination, as in the other builders.
                    int idtemp = ClassArtTall.SiguienteIdSpec();
                    int idtalla = ClassTall.IdTalla;
                    string tallan = ClassTall.Nombre;
                    string tallac = ClassTall.Clave;
                    int idcolor = ClassColor.IdColor;
                    string colorn = ClassColor.Nombre;
                    string colorc = ClassColor.Clave;
                    int idmaterial = ClassMat.IdMaterial;
                    string materialn = ClassMat.Nombre;
                    string materialc = ClassMat.Clave;
                    int A = ClassColor.ColorA;
                    int R = ClassColor.ColorR;
                    int G = ClassColor.ColorG;
                    int B = ClassColor.ColorB;
                    string codigoalma = ClassALoc.Codigo;
                    string codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                    string codigoclave = codigoalma + "." + colorc + tallac + materialc;
                    string nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                    nombrecompleto = nombrecompleto.Trim();
                    ClassArtTall.InsertTallasSpec(idtemp, _IdArticulo, idtalla, tallan, tallac, idcolor, colorn, colorc, idmaterial, materialn, materialc, A, R, G, B, codigoalma, codigoid, codigoclave, nombrecompleto);
                    InsertAlmacenesBase(idtemp, _IdArticulo);
                }
            }
        }
        /// <summary>
        /// Each row keeps its scratch id, colour and talla. Only the material part, the codes and
        /// the name are rebuilt. Example: base "AB1", colour 3, talla 12, material 7 gives codigoid
        /// "AB13127".
        /// </summary>
        private void ActualizarTallasMateriales(int idm)
        {
            // ArmarMaterialesSpec calls this only when no row in the variant grid has a material.
            // Each row keeps its talla and gets this material.
            DataTable dt = ClassArtTall.LeerTallasSpec();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (resp)
            {
                ClassMat = new claseCatMateriales(idm, ClassAb.Clocal);
                foreach (DataRow row in dt.Rows)
                {
                    int idtemp = Convert.ToInt32(row["at_idtemp"]);
                    int idtalla = Convert.ToInt32(row["at_idtallacat"]);
                    string tallan = row["at_talla"].ToString();
                    string tallac = row["at_tallaclave"].ToString();
                    int idcolor = Convert.ToInt32(row["at_idcolorcat"]);
                    string colorn = row["at_color"].ToString();
                    string colorc = row["at_colorclave"].ToString();
                    int idmaterial = ClassMat.IdMaterial;
                    string materialn = ClassMat.Nombre;
                    string materialc = ClassMat.Clave;
                    int A = Convert.ToInt32(row["at_a"]);
                    int R = Convert.ToInt32(row["at_r"]);
                    int G = Convert.ToInt32(row["at_g"]);
                    int B = Convert.ToInt32(row["at_b"]);
                    string codigoalma = row["at_codigo"].ToString();
                    string codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                    string codigoclave = codigoalma + "." + colorc + tallac + materialc;
                    string nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                    nombrecompleto = nombrecompleto.Trim();
                    Color colori = Color.FromArgb(A, R, G, B);
                    string mostrar = ClassAmbArtLoc.TallasUsarClave ? codigoclave : codigoid;
                    // The scratch id is kept, so the stock already typed for this row stays with
                    // it.
                    ClassArtTall.UpdateTallasSpec(idtemp, idtalla, tallan, tallac, idmaterial, materialn, materialc, codigoid, codigoclave, nombrecompleto);
                }
            }
        }
        /// <summary>
        /// Used when the last material is unticked: rows lose their material (id 0) but keep colour
        /// and talla, so their stock rows stay attached.
        /// </summary>
        private void ActualizarTallasMaterialesReset()
        {
            DataTable dt = ClassArtTall.LeerTallasSpec();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (resp)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int idtemp = Convert.ToInt32(row["at_idtemp"]);
                    int idtalla = Convert.ToInt32(row["at_idtallacat"]);
                    string tallan = row["at_talla"].ToString();
                    string tallac = row["at_tallaclave"].ToString();
                    int idcolor = Convert.ToInt32(row["at_idcolorcat"]);
                    string colorn = row["at_color"].ToString();
                    string colorc = row["at_colorclave"].ToString();
                    int idmaterial = 0;
                    string materialn = string.Empty;
                    string materialc = string.Empty;
                    int A = Convert.ToInt32(row["at_a"]);
                    int R = Convert.ToInt32(row["at_r"]);
                    int G = Convert.ToInt32(row["at_g"]);
                    int B = Convert.ToInt32(row["at_b"]);
                    string codigoalma = row["at_codigo"].ToString();
                    // Example: base "AB1", colour 3, talla 12 and material 0 give "AB13120" after
                    // the reset.
                    string codigoid = codigoalma + idcolor.ToString() + idtalla.ToString() + idmaterial.ToString();
                    string codigoclave = codigoalma + "." + colorc + tallac + materialc;
                    Color colori = Color.FromArgb(A, R, G, B);
                    string nombrecompleto = ClassALoc.Nombre + " " + colorn + " " + tallan + " " + materialn;
                    nombrecompleto = nombrecompleto.Trim();
                    string mostrar = ClassAmbArtLoc.TallasUsarClave ? codigoclave : codigoid;
                    // Only the material part, the codes and the name change. The row keeps its
                    // scratch id and its stock.
                    ClassArtTall.UpdateTallasSpec(idtemp, idtalla, tallan, tallac, idmaterial, materialn, materialc, codigoid, codigoclave, nombrecompleto);
                }
            }
        }
        private void ArmarMaterialesSpec(int idm)
        {
            // Same rule as for tallas: the first material rewrites existing rows in place, and
            // later materials add new combinations for every selected colour and talla.
            List<int> materi = ListaMaterialesEnHorno();
            bool cmaterii = materi.Count > 0;
            if (cmaterii)
            {
                IngresarTallasMateriales(idm);
            }
            else
            {
                // Every scratch row gets this single material, so it must be the only material
                // chosen at that point.
                ActualizarTallasMateriales(idm);
            }
        }
        /// <summary>
        /// Shows one variant's stock per warehouse. "##0.###" keeps up to three decimals and no
        /// trailing zeros: 12.5 shows as "12.5", 0 as "0", and 3.14159 as "3.142".
        /// </summary>
        private void MostrarAlmacenesSpec(int idtemp)
        {
            // Any stock rows already shown are dropped first, so the grid holds only the rows of
            // this scratch id.
            dgvExistencias.Rows.Clear();
            DataTable dt = ClassArtTall.LeerTallasExistenciaSpec(idtemp);
            bool existencias = ClassAb.DatatableWhithRows(dt);
            if (existencias)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int idarticulo = Convert.ToInt32(row["aet_idarticulo"]);
                    int idalmacen = Convert.ToInt32(row["aet_idalmacen"]);
                    string almacen = row["aet_almacen"].ToString();
                    int idsucursal = Convert.ToInt32(row["aet_idsucursal"]);
                    decimal exist = Convert.ToDecimal(row["aet_existencia"]);
                    // ToString with a format uses the current culture, so the decimal separator
                    // shown depends on the machine's settings.
                    string existencia = exist.ToString("##0.###");
                    // The hidden scratch-id cell is what UpdateAlmacenesBase uses to write edits
                    // back to this variant.
                    dgvExistencias.Rows.Add(1);
                    // Rows.Add(1) adds one empty row, and it is the last row, hence RowCount - 1.
                    var row1 = dgvExistencias.RowCount - 1;
                    // The stock is stored in the cell as formatted text. UpdateAlmacenesBase reads
                    // it back through Dec0.
                    dgvExistencias.Rows[row1].Cells["dgvcAlmaExistencia"].Value = existencia;
                    dgvExistencias.Rows[row1].Cells["dgvcAlmaIdAlmacen"].Value = idalmacen;
                    dgvExistencias.Rows[row1].Cells["dgvcAlmaAlmacen"].Value = almacen;
                    dgvExistencias.Rows[row1].Cells["dgvcAlmaIdArticulo"].Value = idarticulo;
                    dgvExistencias.Rows[row1].Cells["dgvcAlmaIdSucursal"].Value = idsucursal;
                    dgvExistencias.Rows[row1].Cells["dgvcAlmaIdTemp"].Value = idtemp;
                }
            }
        }
        /// <summary>
        /// Gives a new variant one stock row per warehouse, each starting at zero. The warehouse
        /// list is loaded once in Inicializar, so warehouses added later are not included until the
        /// window is reopened.
        /// </summary>
        private void InsertAlmacenesBase(int idtemp, int idarticulo)
        {
            // The visible stock grid is cleared because it no longer belongs to the variant being
            // built. CargarTallasSpec refills it afterwards.
            dgvExistencias.Rows.Clear();
            bool existenciadb = ClassAb.DatatableWhithRows(_dtalmacenes);
            if (existenciadb)
            {
                foreach (DataRow row in _dtalmacenes.Rows)
                {
                    int idalmacen = Convert.ToInt32(row["alm_id"]);
                    string almacen = row["alm_nombre"].ToString();
                    int idsucursal = Convert.ToInt32(row["alm_idsucursal"]);
                    decimal existencia = default(decimal);
                    // The warehouse name and branch are copied into the stock row, so
                    // MostrarAlmacenesSpec can show them without another lookup.
                    ClassArtTall.InsertTallasExistenciaSpec(idtemp, idarticulo, idalmacen, almacen, idsucursal, existencia);
                }
            }
        }
        /// <summary>
        /// Writes every row of the stock grid back to the scratch table, not only the edited cell.
        /// All rows carry the same scratch id, that of the variant on screen.
        /// </summary>
        private void UpdateAlmacenesBase()
        {
            // With no rows in the stock grid, there is nothing to write.
            bool resp = ClassAb.GridWhithRows(dgvExistencias, 0);
            if (resp)
            {
                foreach (DataGridViewRow row in dgvExistencias.Rows)
                {
                    int aet_idtemp = Convert.ToInt32(row.Cells["dgvcAlmaIdTemp"].Value);
                    int aet_idalmacen = Convert.ToInt32(row.Cells["dgvcAlmaIdAlmacen"].Value);
                    // Dec0 reads the cell as a decimal. The stored value is whatever it returns
                    // for empty or non-numeric text.
                    decimal aet_existencia = ClassAb.Dec0(row.Cells["dgvcAlmaExistencia"]);
                    // Each row is updated by scratch id and warehouse id together, so only that
                    // variant's stock in that warehouse changes.
                    ClassArtTall.UpdateTallasExistenciaSpec(aet_idtemp, aet_idalmacen, aet_existencia);
                }
            }
        }
        /// <summary>
        /// Builds one stock-update statement per warehouse row and joins them into a single text.
        /// The existence id is always "0" here. An empty table returns an empty string.
        /// </summary>
        private string SumarExistencias(DataTable dt)
        {
            string sqla = string.Empty;
            // One statement per row, concatenated in row order. For example, two warehouse rows
            // give two statements, one after the other.
            foreach (DataRow row in dt.Rows)
            {
                string aet_idarticulo = row["aet_idarticulo"].ToString();
                int aet_idalmacen = Convert.ToInt32(row["aet_idalmacen"]);
                // The stock goes in as the text form of the stored value.
                string aet_existencia = row["aet_existencia"].ToString();
                string aet_idexistencia = "0";
                sqla += ClassAlma.UpdateExistenciaStr(aet_idarticulo, aet_idalmacen, aet_existencia, aet_idexistencia);
            }
            return sqla;
        }


        /// <summary>
        /// Returns true only when the variant grid has rows, the cloud check succeeds and the user
        /// confirms, checked in that order.
        /// </summary>
        private bool ValidarGuardar()
        {
            // An empty variant grid ends validation before any cloud or user check is made.
            bool resp = ClassAb.GridWhithRows(dgvTallas, 0);
            if (!resp)
            {
                return false;
            }
            // The cloud-status result is stored globally in claseTemporalv before it is checked,
            // so other code sees it even when saving stops here.
            resp = ClassC.NubeActualizadaNube(true);
            claseTemporalv.NubeActualizada = resp;
            if (!resp)
            {
                return false;
            }
            // _Respuesta is reset before the question is asked, so a true left over from an
            // earlier prompt cannot confirm this save. The answer is read back from it right after
            // the alert, which receives this form.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Question, "TALLAS", "DESEA CONTINUAR ?", this);
            resp = _Respuesta;
            return resp;
        }

        /// <summary>
        /// components is never assigned in the layout code, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and hooks the events that drive the form: Shown, KeyDown
        /// with KeyPreview, CellEnter on the variant grid, CellEndEdit on the stock grid, and
        /// CellClick and KeyDown on each catalogue grid.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarTallasAlta));
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox4 = new GroupBox();
            this.lblArticuloPater = new Label();
            this.dgvTallas = new DataGridView();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcColor = new DataGridViewTextBoxColumn();
            this.dgvcNombre = new DataGridViewTextBoxColumn();
            this.dgvcCodigoId = new DataGridViewTextBoxColumn();
            this.dgvcCodigoClave = new DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new DataGridViewTextBoxColumn();
            this.dgvcIdTalla = new DataGridViewTextBoxColumn();
            this.dgvcIdMaterial = new DataGridViewTextBoxColumn();
            this.dgvcMaterialClave = new DataGridViewTextBoxColumn();
            this.dgvcIdTemp = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnColores = new Button();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnTallas = new Button();
            this.panel5 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnMateriales = new Button();
            this.panCatalogos = new Panel();
            this.dgvExistencias = new DataGridView();
            this.dgvcAlmaExistencia = new DataGridViewTextBoxColumn();
            this.dgvcAlmaIdAlmacen = new DataGridViewTextBoxColumn();
            this.dgvcAlmaAlmacen = new DataGridViewTextBoxColumn();
            this.dgvcAlmaIdArticulo = new DataGridViewTextBoxColumn();
            this.dgvcAlmaIdSucursal = new DataGridViewTextBoxColumn();
            this.dgvcAlmaIdTemp = new DataGridViewTextBoxColumn();
            this.dgvCatMateriales = new DataGridView();
            this.dgvcCmSeleccionImg = new DataGridViewImageColumn();
            this.dgvcCmIdMaterial = new DataGridViewTextBoxColumn();
            this.dgvcCmClave = new DataGridViewTextBoxColumn();
            this.dgvcCmNombre = new DataGridViewTextBoxColumn();
            this.dgvcCmSeleccionInt = new DataGridViewTextBoxColumn();
            this.dgvCatTallas = new DataGridView();
            this.dgvcCtSeleccionImg = new DataGridViewImageColumn();
            this.dgvcCtIdTalla = new DataGridViewTextBoxColumn();
            this.dgvcCtClave = new DataGridViewTextBoxColumn();
            this.dgvcCtNombre = new DataGridViewTextBoxColumn();
            this.dgvcCtSeleccionInt = new DataGridViewTextBoxColumn();
            this.dgvCatColores = new DataGridView();
            this.dgvcCcSeleccionImg = new DataGridViewImageColumn();
            this.dgvcCcIdColor = new DataGridViewTextBoxColumn();
            this.dgvcCcClave = new DataGridViewTextBoxColumn();
            this.dgvcCcColor = new DataGridViewTextBoxColumn();
            this.dgvcCcNombre = new DataGridViewTextBoxColumn();
            this.dgvcCcSeleccionInt = new DataGridViewTextBoxColumn();
            this.panel6 = new Panel();
            this.pictureBox6 = new PictureBox();
            this.btnPrecios = new Button();
            this.panel7 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnExistencias = new Button();
            this.panel8 = new Panel();
            this.lblTallaSeleccionada = new Label();
            this.pbColorSeleccionado = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.dgvTallas)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panCatalogos.SuspendLayout();
            ((ISupportInitialize)(this.dgvExistencias)).BeginInit();
            ((ISupportInitialize)(this.dgvCatMateriales)).BeginInit();
            ((ISupportInitialize)(this.dgvCatTallas)).BeginInit();
            ((ISupportInitialize)(this.dgvCatColores)).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.pbColorSeleccionado)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.lblArticuloPater);
            this.groupBox4.Location = new Point(12, 59);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(960, 40);
            this.groupBox4.TabIndex = 359;
            this.groupBox4.TabStop = false;
            // 
            // lblArticuloPater
            // 
            this.lblArticuloPater.AutoEllipsis = true;
            this.lblArticuloPater.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblArticuloPater.ForeColor = Color.Green;
            this.lblArticuloPater.Location = new Point(7, 10);
            this.lblArticuloPater.Name = "lblArticuloPater";
            this.lblArticuloPater.Size = new Size(947, 25);
            this.lblArticuloPater.TabIndex = 132;
            this.lblArticuloPater.Text = "ARTICULO";
            // 
            // dgvTallas
            // 
            this.dgvTallas.AllowUserToAddRows = false;
            this.dgvTallas.AllowUserToDeleteRows = false;
            this.dgvTallas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTallas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvTallas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTallas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTallas.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCodigo,
            this.dgvcColor,
            this.dgvcNombre,
            this.dgvcCodigoId,
            this.dgvcCodigoClave,
            this.dgvcIdArticulo,
            this.dgvcIdTalla,
            this.dgvcIdMaterial,
            this.dgvcMaterialClave,
            this.dgvcIdTemp});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvTallas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTallas.Location = new Point(12, 105);
            this.dgvTallas.MultiSelect = false;
            this.dgvTallas.Name = "dgvTallas";
            this.dgvTallas.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvTallas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTallas.RowHeadersVisible = false;
            this.dgvTallas.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvTallas.Size = new Size(608, 544);
            this.dgvTallas.TabIndex = 360;
            this.dgvTallas.TabStop = false;
            this.dgvTallas.CellEnter += new DataGridViewCellEventHandler(this.dgvTallas_CellEnter);
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new Padding(0, 6, 0, 6);
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.MinimumWidth = 100;
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Resizable = DataGridViewTriState.False;
            this.dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcColor
            // 
            this.dgvcColor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Padding = new Padding(0, 6, 0, 6);
            this.dgvcColor.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcColor.HeaderText = "COLOR";
            this.dgvcColor.Name = "dgvcColor";
            this.dgvcColor.ReadOnly = true;
            this.dgvcColor.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcColor.Width = 60;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Padding = new Padding(0, 6, 0, 6);
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.MinimumWidth = 100;
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Resizable = DataGridViewTriState.False;
            this.dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCodigoId
            // 
            this.dgvcCodigoId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoId.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCodigoId.HeaderText = "codigo id";
            this.dgvcCodigoId.MinimumWidth = 100;
            this.dgvcCodigoId.Name = "dgvcCodigoId";
            this.dgvcCodigoId.ReadOnly = true;
            this.dgvcCodigoId.Resizable = DataGridViewTriState.False;
            this.dgvcCodigoId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoId.Visible = false;
            // 
            // dgvcCodigoClave
            // 
            this.dgvcCodigoClave.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoClave.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCodigoClave.HeaderText = "codigo clave";
            this.dgvcCodigoClave.MinimumWidth = 100;
            this.dgvcCodigoClave.Name = "dgvcCodigoClave";
            this.dgvcCodigoClave.ReadOnly = true;
            this.dgvcCodigoClave.Resizable = DataGridViewTriState.False;
            this.dgvcCodigoClave.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoClave.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdTalla
            // 
            this.dgvcIdTalla.HeaderText = "id talla";
            this.dgvcIdTalla.Name = "dgvcIdTalla";
            this.dgvcIdTalla.ReadOnly = true;
            this.dgvcIdTalla.Visible = false;
            // 
            // dgvcIdMaterial
            // 
            this.dgvcIdMaterial.HeaderText = "id material";
            this.dgvcIdMaterial.Name = "dgvcIdMaterial";
            this.dgvcIdMaterial.ReadOnly = true;
            this.dgvcIdMaterial.Visible = false;
            // 
            // dgvcMaterialClave
            // 
            this.dgvcMaterialClave.HeaderText = "material clave";
            this.dgvcMaterialClave.Name = "dgvcMaterialClave";
            this.dgvcMaterialClave.ReadOnly = true;
            this.dgvcMaterialClave.Visible = false;
            // 
            // dgvcIdTemp
            // 
            this.dgvcIdTemp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcIdTemp.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcIdTemp.HeaderText = "id temp";
            this.dgvcIdTemp.MinimumWidth = 50;
            this.dgvcIdTemp.Name = "dgvcIdTemp";
            this.dgvcIdTemp.ReadOnly = true;
            this.dgvcIdTemp.Resizable = DataGridViewTriState.False;
            this.dgvcIdTemp.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdTemp.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnColores);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(148, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 361;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Versatil.Properties.Resources.color32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnColores
            // 
            this.btnColores.Cursor = Cursors.Hand;
            this.btnColores.FlatAppearance.BorderColor = Color.Gray;
            this.btnColores.FlatAppearance.BorderSize = 0;
            this.btnColores.FlatStyle = FlatStyle.Flat;
            this.btnColores.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnColores.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnColores.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnColores.Location = new Point(40, 0);
            this.btnColores.Name = "btnColores";
            this.btnColores.Size = new Size(90, 40);
            this.btnColores.TabIndex = 338;
            this.btnColores.Text = "F1         COLORES";
            this.btnColores.TextAlign = ContentAlignment.MiddleLeft;
            this.btnColores.UseVisualStyleBackColor = true;
            this.btnColores.Click += new EventHandler(this.btnColores_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnTallas);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(285, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 362;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Versatil.Properties.Resources.tallas32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnTallas
            // 
            this.btnTallas.Cursor = Cursors.Hand;
            this.btnTallas.FlatAppearance.BorderColor = Color.Gray;
            this.btnTallas.FlatAppearance.BorderSize = 0;
            this.btnTallas.FlatStyle = FlatStyle.Flat;
            this.btnTallas.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTallas.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnTallas.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTallas.Location = new Point(40, 0);
            this.btnTallas.Name = "btnTallas";
            this.btnTallas.Size = new Size(90, 40);
            this.btnTallas.TabIndex = 338;
            this.btnTallas.Text = "F2          TALLAS";
            this.btnTallas.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTallas.UseVisualStyleBackColor = true;
            this.btnTallas.Click += new EventHandler(this.btnTallas_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnMateriales);
            this.panel5.ForeColor = Color.Gray;
            this.panel5.Location = new Point(422, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(130, 40);
            this.panel5.TabIndex = 363;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Versatil.Properties.Resources.materiales32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnMateriales
            // 
            this.btnMateriales.Cursor = Cursors.Hand;
            this.btnMateriales.FlatAppearance.BorderColor = Color.Gray;
            this.btnMateriales.FlatAppearance.BorderSize = 0;
            this.btnMateriales.FlatStyle = FlatStyle.Flat;
            this.btnMateriales.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnMateriales.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnMateriales.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMateriales.Location = new Point(40, 0);
            this.btnMateriales.Name = "btnMateriales";
            this.btnMateriales.Size = new Size(90, 40);
            this.btnMateriales.TabIndex = 338;
            this.btnMateriales.Text = "F3 MATERIALES";
            this.btnMateriales.TextAlign = ContentAlignment.MiddleLeft;
            this.btnMateriales.UseVisualStyleBackColor = true;
            this.btnMateriales.Click += new EventHandler(this.btnMateriales_Click);
            // 
            // panCatalogos
            // 
            this.panCatalogos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.panCatalogos.Controls.Add(this.dgvExistencias);
            this.panCatalogos.Controls.Add(this.dgvCatMateriales);
            this.panCatalogos.Controls.Add(this.dgvCatTallas);
            this.panCatalogos.Controls.Add(this.dgvCatColores);
            this.panCatalogos.Location = new Point(626, 151);
            this.panCatalogos.Name = "panCatalogos";
            this.panCatalogos.Size = new Size(346, 498);
            this.panCatalogos.TabIndex = 364;
            // 
            // dgvExistencias
            // 
            this.dgvExistencias.AllowUserToAddRows = false;
            this.dgvExistencias.AllowUserToDeleteRows = false;
            this.dgvExistencias.AllowUserToResizeColumns = false;
            this.dgvExistencias.AllowUserToResizeRows = false;
            this.dgvExistencias.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvExistencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvExistencias.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExistencias.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcAlmaExistencia,
            this.dgvcAlmaIdAlmacen,
            this.dgvcAlmaAlmacen,
            this.dgvcAlmaIdArticulo,
            this.dgvcAlmaIdSucursal,
            this.dgvcAlmaIdTemp});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgvExistencias.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvExistencias.Location = new Point(4, 226);
            this.dgvExistencias.MultiSelect = false;
            this.dgvExistencias.Name = "dgvExistencias";
            this.dgvExistencias.RowHeadersVisible = false;
            this.dgvExistencias.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvExistencias.Size = new Size(339, 69);
            this.dgvExistencias.TabIndex = 365;
            this.dgvExistencias.TabStop = false;
            this.dgvExistencias.CellEndEdit += new DataGridViewCellEventHandler(this.dgvExistencias_CellEndEdit);
            // 
            // dgvcAlmaExistencia
            // 
            this.dgvcAlmaExistencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Padding = new Padding(0, 4, 0, 4);
            this.dgvcAlmaExistencia.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcAlmaExistencia.HeaderText = "EXISTENCIA";
            this.dgvcAlmaExistencia.MinimumWidth = 100;
            this.dgvcAlmaExistencia.Name = "dgvcAlmaExistencia";
            this.dgvcAlmaExistencia.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcAlmaIdAlmacen
            // 
            this.dgvcAlmaIdAlmacen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Padding = new Padding(0, 4, 0, 4);
            this.dgvcAlmaIdAlmacen.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcAlmaIdAlmacen.HeaderText = "ID";
            this.dgvcAlmaIdAlmacen.MinimumWidth = 40;
            this.dgvcAlmaIdAlmacen.Name = "dgvcAlmaIdAlmacen";
            this.dgvcAlmaIdAlmacen.ReadOnly = true;
            this.dgvcAlmaIdAlmacen.Resizable = DataGridViewTriState.False;
            this.dgvcAlmaIdAlmacen.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAlmaIdAlmacen.Width = 40;
            // 
            // dgvcAlmaAlmacen
            // 
            this.dgvcAlmaAlmacen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Padding = new Padding(0, 4, 0, 4);
            this.dgvcAlmaAlmacen.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcAlmaAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmaAlmacen.Name = "dgvcAlmaAlmacen";
            this.dgvcAlmaAlmacen.ReadOnly = true;
            this.dgvcAlmaAlmacen.Resizable = DataGridViewTriState.False;
            this.dgvcAlmaAlmacen.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAlmaAlmacen.Width = 77;
            // 
            // dgvcAlmaIdArticulo
            // 
            this.dgvcAlmaIdArticulo.HeaderText = "id articulo";
            this.dgvcAlmaIdArticulo.Name = "dgvcAlmaIdArticulo";
            this.dgvcAlmaIdArticulo.Visible = false;
            // 
            // dgvcAlmaIdSucursal
            // 
            this.dgvcAlmaIdSucursal.HeaderText = "id sucursal";
            this.dgvcAlmaIdSucursal.Name = "dgvcAlmaIdSucursal";
            this.dgvcAlmaIdSucursal.Visible = false;
            // 
            // dgvcAlmaIdTemp
            // 
            this.dgvcAlmaIdTemp.HeaderText = "id temp";
            this.dgvcAlmaIdTemp.Name = "dgvcAlmaIdTemp";
            this.dgvcAlmaIdTemp.Visible = false;
            // 
            // dgvCatMateriales
            // 
            this.dgvCatMateriales.AllowUserToAddRows = false;
            this.dgvCatMateriales.AllowUserToDeleteRows = false;
            this.dgvCatMateriales.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCatMateriales.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = SystemColors.Control;
            dataGridViewCellStyle15.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle15.Padding = new Padding(2);
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            this.dgvCatMateriales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvCatMateriales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatMateriales.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCmSeleccionImg,
            this.dgvcCmIdMaterial,
            this.dgvcCmClave,
            this.dgvcCmNombre,
            this.dgvcCmSeleccionInt});
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = SystemColors.Window;
            dataGridViewCellStyle16.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle16.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            this.dgvCatMateriales.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvCatMateriales.Location = new Point(3, 151);
            this.dgvCatMateriales.MultiSelect = false;
            this.dgvCatMateriales.Name = "dgvCatMateriales";
            this.dgvCatMateriales.ReadOnly = true;
            this.dgvCatMateriales.RowHeadersVisible = false;
            this.dgvCatMateriales.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvCatMateriales.Size = new Size(340, 69);
            this.dgvCatMateriales.TabIndex = 364;
            this.dgvCatMateriales.TabStop = false;
            this.dgvCatMateriales.CellClick += new DataGridViewCellEventHandler(this.dgvCatMateriales_CellClick);
            this.dgvCatMateriales.KeyDown += new KeyEventHandler(this.dgvCatMateriales_KeyDown);
            // 
            // dgvcCmSeleccionImg
            // 
            this.dgvcCmSeleccionImg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.NullValue = resources.GetObject("dataGridViewCellStyle46.NullValue");
            this.dgvcCmSeleccionImg.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcCmSeleccionImg.HeaderText = "";
            this.dgvcCmSeleccionImg.MinimumWidth = 40;
            this.dgvcCmSeleccionImg.Name = "dgvcCmSeleccionImg";
            this.dgvcCmSeleccionImg.ReadOnly = true;
            this.dgvcCmSeleccionImg.Resizable = DataGridViewTriState.False;
            this.dgvcCmSeleccionImg.Width = 40;
            // 
            // dgvcCmIdMaterial
            // 
            this.dgvcCmIdMaterial.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCmIdMaterial.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcCmIdMaterial.HeaderText = "ID";
            this.dgvcCmIdMaterial.MinimumWidth = 30;
            this.dgvcCmIdMaterial.Name = "dgvcCmIdMaterial";
            this.dgvcCmIdMaterial.ReadOnly = true;
            this.dgvcCmIdMaterial.Resizable = DataGridViewTriState.False;
            this.dgvcCmIdMaterial.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCmIdMaterial.Width = 30;
            // 
            // dgvcCmClave
            // 
            this.dgvcCmClave.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCmClave.HeaderText = "CLAVE";
            this.dgvcCmClave.MinimumWidth = 50;
            this.dgvcCmClave.Name = "dgvcCmClave";
            this.dgvcCmClave.ReadOnly = true;
            this.dgvcCmClave.Resizable = DataGridViewTriState.False;
            this.dgvcCmClave.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCmClave.Width = 54;
            // 
            // dgvcCmNombre
            // 
            this.dgvcCmNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCmNombre.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcCmNombre.HeaderText = "MATERIALES";
            this.dgvcCmNombre.MinimumWidth = 100;
            this.dgvcCmNombre.Name = "dgvcCmNombre";
            this.dgvcCmNombre.ReadOnly = true;
            this.dgvcCmNombre.Resizable = DataGridViewTriState.False;
            this.dgvcCmNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCmSeleccionInt
            // 
            this.dgvcCmSeleccionInt.HeaderText = "seleccion int";
            this.dgvcCmSeleccionInt.Name = "dgvcCmSeleccionInt";
            this.dgvcCmSeleccionInt.ReadOnly = true;
            this.dgvcCmSeleccionInt.Resizable = DataGridViewTriState.False;
            this.dgvcCmSeleccionInt.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCmSeleccionInt.Visible = false;
            // 
            // dgvCatTallas
            // 
            this.dgvCatTallas.AllowUserToAddRows = false;
            this.dgvCatTallas.AllowUserToDeleteRows = false;
            this.dgvCatTallas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCatTallas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = SystemColors.Control;
            dataGridViewCellStyle20.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle20.Padding = new Padding(2);
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            this.dgvCatTallas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvCatTallas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatTallas.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCtSeleccionImg,
            this.dgvcCtIdTalla,
            this.dgvcCtClave,
            this.dgvcCtNombre,
            this.dgvcCtSeleccionInt});
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = SystemColors.Window;
            dataGridViewCellStyle21.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle21.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.False;
            this.dgvCatTallas.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvCatTallas.Location = new Point(3, 76);
            this.dgvCatTallas.MultiSelect = false;
            this.dgvCatTallas.Name = "dgvCatTallas";
            this.dgvCatTallas.ReadOnly = true;
            this.dgvCatTallas.RowHeadersVisible = false;
            this.dgvCatTallas.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvCatTallas.Size = new Size(340, 69);
            this.dgvCatTallas.TabIndex = 363;
            this.dgvCatTallas.TabStop = false;
            this.dgvCatTallas.CellClick += new DataGridViewCellEventHandler(this.dgvCatTallas_CellClick);
            this.dgvCatTallas.KeyDown += new KeyEventHandler(this.dgvCatTallas_KeyDown);
            // 
            // dgvcCtSeleccionImg
            // 
            this.dgvcCtSeleccionImg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.NullValue = resources.GetObject("dataGridViewCellStyle51.NullValue");
            this.dgvcCtSeleccionImg.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcCtSeleccionImg.HeaderText = "";
            this.dgvcCtSeleccionImg.MinimumWidth = 40;
            this.dgvcCtSeleccionImg.Name = "dgvcCtSeleccionImg";
            this.dgvcCtSeleccionImg.ReadOnly = true;
            this.dgvcCtSeleccionImg.Resizable = DataGridViewTriState.False;
            this.dgvcCtSeleccionImg.Width = 40;
            // 
            // dgvcCtIdTalla
            // 
            this.dgvcCtIdTalla.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCtIdTalla.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcCtIdTalla.HeaderText = "ID";
            this.dgvcCtIdTalla.MinimumWidth = 30;
            this.dgvcCtIdTalla.Name = "dgvcCtIdTalla";
            this.dgvcCtIdTalla.ReadOnly = true;
            this.dgvcCtIdTalla.Resizable = DataGridViewTriState.False;
            this.dgvcCtIdTalla.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCtIdTalla.Width = 30;
            // 
            // dgvcCtClave
            // 
            this.dgvcCtClave.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCtClave.HeaderText = "CLAVE";
            this.dgvcCtClave.MinimumWidth = 50;
            this.dgvcCtClave.Name = "dgvcCtClave";
            this.dgvcCtClave.ReadOnly = true;
            this.dgvcCtClave.Resizable = DataGridViewTriState.False;
            this.dgvcCtClave.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCtClave.Width = 54;
            // 
            // dgvcCtNombre
            // 
            this.dgvcCtNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCtNombre.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcCtNombre.HeaderText = "TALLAS";
            this.dgvcCtNombre.MinimumWidth = 100;
            this.dgvcCtNombre.Name = "dgvcCtNombre";
            this.dgvcCtNombre.ReadOnly = true;
            this.dgvcCtNombre.Resizable = DataGridViewTriState.False;
            this.dgvcCtNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCtSeleccionInt
            // 
            this.dgvcCtSeleccionInt.HeaderText = "seleccion int";
            this.dgvcCtSeleccionInt.Name = "dgvcCtSeleccionInt";
            this.dgvcCtSeleccionInt.ReadOnly = true;
            this.dgvcCtSeleccionInt.Resizable = DataGridViewTriState.False;
            this.dgvcCtSeleccionInt.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCtSeleccionInt.Visible = false;
            // 
            // dgvCatColores
            // 
            this.dgvCatColores.AllowUserToAddRows = false;
            this.dgvCatColores.AllowUserToDeleteRows = false;
            this.dgvCatColores.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCatColores.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = SystemColors.Control;
            dataGridViewCellStyle25.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle25.Padding = new Padding(2);
            dataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            this.dgvCatColores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvCatColores.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatColores.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCcSeleccionImg,
            this.dgvcCcIdColor,
            this.dgvcCcClave,
            this.dgvcCcColor,
            this.dgvcCcNombre,
            this.dgvcCcSeleccionInt});
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = SystemColors.Window;
            dataGridViewCellStyle26.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle26.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle26.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.False;
            this.dgvCatColores.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvCatColores.Location = new Point(3, 3);
            this.dgvCatColores.MultiSelect = false;
            this.dgvCatColores.Name = "dgvCatColores";
            this.dgvCatColores.ReadOnly = true;
            this.dgvCatColores.RowHeadersVisible = false;
            this.dgvCatColores.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvCatColores.Size = new Size(340, 67);
            this.dgvCatColores.TabIndex = 362;
            this.dgvCatColores.TabStop = false;
            this.dgvCatColores.CellClick += new DataGridViewCellEventHandler(this.dgvCatColores_CellClick);
            this.dgvCatColores.KeyDown += new KeyEventHandler(this.dgvCatColores_KeyDown);
            // 
            // dgvcCcSeleccionImg
            // 
            this.dgvcCcSeleccionImg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.NullValue = resources.GetObject("dataGridViewCellStyle56.NullValue");
            this.dgvcCcSeleccionImg.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcCcSeleccionImg.HeaderText = "";
            this.dgvcCcSeleccionImg.MinimumWidth = 40;
            this.dgvcCcSeleccionImg.Name = "dgvcCcSeleccionImg";
            this.dgvcCcSeleccionImg.ReadOnly = true;
            this.dgvcCcSeleccionImg.Resizable = DataGridViewTriState.False;
            this.dgvcCcSeleccionImg.Width = 40;
            // 
            // dgvcCcIdColor
            // 
            this.dgvcCcIdColor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCcIdColor.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcCcIdColor.HeaderText = "ID";
            this.dgvcCcIdColor.MinimumWidth = 30;
            this.dgvcCcIdColor.Name = "dgvcCcIdColor";
            this.dgvcCcIdColor.ReadOnly = true;
            this.dgvcCcIdColor.Resizable = DataGridViewTriState.False;
            this.dgvcCcIdColor.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCcIdColor.Width = 30;
            // 
            // dgvcCcClave
            // 
            this.dgvcCcClave.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCcClave.HeaderText = "CLAVE";
            this.dgvcCcClave.MinimumWidth = 50;
            this.dgvcCcClave.Name = "dgvcCcClave";
            this.dgvcCcClave.ReadOnly = true;
            this.dgvcCcClave.Resizable = DataGridViewTriState.False;
            this.dgvcCcClave.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCcClave.Width = 54;
            // 
            // dgvcCcColor
            // 
            this.dgvcCcColor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCcColor.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcCcColor.HeaderText = "COLOR";
            this.dgvcCcColor.Name = "dgvcCcColor";
            this.dgvcCcColor.ReadOnly = true;
            this.dgvcCcColor.Resizable = DataGridViewTriState.False;
            this.dgvcCcColor.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCcColor.Width = 60;
            // 
            // dgvcCcNombre
            // 
            this.dgvcCcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCcNombre.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcCcNombre.HeaderText = "NOMBRE";
            this.dgvcCcNombre.MinimumWidth = 100;
            this.dgvcCcNombre.Name = "dgvcCcNombre";
            this.dgvcCcNombre.ReadOnly = true;
            this.dgvcCcNombre.Resizable = DataGridViewTriState.False;
            this.dgvcCcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCcSeleccionInt
            // 
            this.dgvcCcSeleccionInt.HeaderText = "seleccion int";
            this.dgvcCcSeleccionInt.Name = "dgvcCcSeleccionInt";
            this.dgvcCcSeleccionInt.ReadOnly = true;
            this.dgvcCcSeleccionInt.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnPrecios);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(696, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(130, 40);
            this.panel6.TabIndex = 365;
            this.panel6.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = Versatil.Properties.Resources.precios32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnPrecios
            // 
            this.btnPrecios.Cursor = Cursors.Hand;
            this.btnPrecios.FlatAppearance.BorderColor = Color.Gray;
            this.btnPrecios.FlatAppearance.BorderSize = 0;
            this.btnPrecios.FlatStyle = FlatStyle.Flat;
            this.btnPrecios.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrecios.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnPrecios.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrecios.Location = new Point(40, 0);
            this.btnPrecios.Name = "btnPrecios";
            this.btnPrecios.Size = new Size(90, 40);
            this.btnPrecios.TabIndex = 338;
            this.btnPrecios.Text = "F4       PRECIOS";
            this.btnPrecios.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPrecios.UseVisualStyleBackColor = true;
            this.btnPrecios.Click += new EventHandler(this.btnPrecios_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnExistencias);
            this.panel7.ForeColor = Color.Gray;
            this.panel7.Location = new Point(559, 12);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(130, 40);
            this.panel7.TabIndex = 366;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = Versatil.Properties.Resources.existencias32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnExistencias
            // 
            this.btnExistencias.Cursor = Cursors.Hand;
            this.btnExistencias.FlatAppearance.BorderColor = Color.Gray;
            this.btnExistencias.FlatAppearance.BorderSize = 0;
            this.btnExistencias.FlatStyle = FlatStyle.Flat;
            this.btnExistencias.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnExistencias.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnExistencias.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExistencias.Location = new Point(40, 0);
            this.btnExistencias.Name = "btnExistencias";
            this.btnExistencias.Size = new Size(90, 40);
            this.btnExistencias.TabIndex = 338;
            this.btnExistencias.Text = "F5 EXISTENCIAS";
            this.btnExistencias.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExistencias.UseVisualStyleBackColor = true;
            this.btnExistencias.Click += new EventHandler(this.btnExistencias_Click);
            // 
            // panel8
            // 
            this.panel8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.lblTallaSeleccionada);
            this.panel8.Controls.Add(this.pbColorSeleccionado);
            this.panel8.ForeColor = Color.Black;
            this.panel8.Location = new Point(626, 105);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(346, 40);
            this.panel8.TabIndex = 367;
            // 
            // lblTallaSeleccionada
            // 
            this.lblTallaSeleccionada.AutoEllipsis = true;
            this.lblTallaSeleccionada.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTallaSeleccionada.Location = new Point(46, 8);
            this.lblTallaSeleccionada.Name = "lblTallaSeleccionada";
            this.lblTallaSeleccionada.Size = new Size(286, 23);
            this.lblTallaSeleccionada.TabIndex = 339;
            this.lblTallaSeleccionada.Text = "label1";
            this.lblTallaSeleccionada.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pbColorSeleccionado
            // 
            this.pbColorSeleccionado.ErrorImage = null;
            this.pbColorSeleccionado.InitialImage = null;
            this.pbColorSeleccionado.Location = new Point(0, 0);
            this.pbColorSeleccionado.Name = "pbColorSeleccionado";
            this.pbColorSeleccionado.Size = new Size(40, 40);
            this.pbColorSeleccionado.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbColorSeleccionado.TabIndex = 338;
            this.pbColorSeleccionado.TabStop = false;
            // 
            // frmEditarTallasAlta
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panCatalogos);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.dgvTallas);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarTallasAlta";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVA  TALLA";
            this.Shown += new EventHandler(this.frmEditarTallasAlta_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarTallasAlta_KeyDown);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvTallas)).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panCatalogos.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvExistencias)).EndInit();
            ((ISupportInitialize)(this.dgvCatMateriales)).EndInit();
            ((ISupportInitialize)(this.dgvCatTallas)).EndInit();
            ((ISupportInitialize)(this.dgvCatColores)).EndInit();
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel7.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.pbColorSeleccionado)).EndInit();
            this.ResumeLayout(false);
        }

        private IContainer components;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private GroupBox groupBox4;
        private Label lblArticuloPater;
        /// <summary>
        /// The variant grid is read-only with single-cell selection. CargarTallasSpec is the only
        /// method that adds rows to it.
        /// </summary>
        private DataGridView dgvTallas;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnColores;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnTallas;
        private Panel panel5;
        private PictureBox pictureBox5;
        private Button btnMateriales;
        /// <summary>
        /// Holds the three catalogue grids and the stock grid, stacked on top of one another.
        /// </summary>
        private Panel panCatalogos;
        /// <summary>
        /// The prices panel is hidden in the layout code, so its button cannot be clicked.
        /// </summary>
        private Panel panel6;
        private PictureBox pictureBox6;
        private Button btnPrecios;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnExistencias;
        private DataGridView dgvCatColores;
        private DataGridViewImageColumn dgvcCcSeleccionImg;
        private DataGridViewTextBoxColumn dgvcCcIdColor;
        private DataGridViewTextBoxColumn dgvcCcClave;
        private DataGridViewTextBoxColumn dgvcCcColor;
        private DataGridViewTextBoxColumn dgvcCcNombre;
        /// <summary>
        /// The hidden 0/1 cells are the tick state that the selection lists read. The image column
        /// beside them only displays it.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCcSeleccionInt;
        private DataGridView dgvCatTallas;
        private DataGridViewImageColumn dgvcCtSeleccionImg;
        private DataGridViewTextBoxColumn dgvcCtIdTalla;
        private DataGridViewTextBoxColumn dgvcCtClave;
        private DataGridViewTextBoxColumn dgvcCtNombre;
        private DataGridViewTextBoxColumn dgvcCtSeleccionInt;
        private DataGridView dgvCatMateriales;
        private DataGridViewImageColumn dgvcCmSeleccionImg;
        private DataGridViewTextBoxColumn dgvcCmIdMaterial;
        private DataGridViewTextBoxColumn dgvcCmClave;
        private DataGridViewTextBoxColumn dgvcCmNombre;
        private DataGridViewTextBoxColumn dgvcCmSeleccionInt;
        /// <summary>
        /// The sample panel: a swatch coloured like the variant and a label with its talla key and
        /// material key.
        /// </summary>
        private Panel panel8;
        private PictureBox pbColorSeleccionado;
        /// <summary>
        /// The only grid users can edit. The stock column is its one visible editable column, and
        /// the others are read-only or hidden.
        /// </summary>
        private DataGridView dgvExistencias;
        private Label lblTallaSeleccionada;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcColor;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcCodigoId;
        private DataGridViewTextBoxColumn dgvcCodigoClave;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdTalla;
        private DataGridViewTextBoxColumn dgvcIdMaterial;
        private DataGridViewTextBoxColumn dgvcMaterialClave;
        /// <summary>
        /// The hidden scratch id that links each variant row to its stock rows and to the sample.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdTemp;
        private DataGridViewTextBoxColumn dgvcAlmaExistencia;
        private DataGridViewTextBoxColumn dgvcAlmaIdAlmacen;
        private DataGridViewTextBoxColumn dgvcAlmaAlmacen;
        private DataGridViewTextBoxColumn dgvcAlmaIdArticulo;
        private DataGridViewTextBoxColumn dgvcAlmaIdSucursal;
        /// <summary>
        /// The hidden scratch id on each stock row, used by UpdateAlmacenesBase to write edits back
        /// to the right variant.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcAlmaIdTemp;
    }
}
