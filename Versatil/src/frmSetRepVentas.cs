/*
 * Collects the options for a sales profit report and runs it, first through a loader dialog and
 * then through a screen dialog. The options are which report, the period, the cost basis, the
 * branches, and either classification pairs or items. Selection state lives in the controls
 * themselves: a picture box holding the check image counts as a checked radio or check box, and
 * each grid keeps a hidden int column that marks chosen rows next to a hidden id column. Data
 * loading waits for the Shown event, where Inicializar fills the combos and grids and Deshacer
 * sets every option back to its default. The item and classification filters are shared with the
 * picker dialogs through claseTemporalv and a temporary store reached through ClassS.
 * ExportarReporte reads all of this back when PageDown or the export button is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
    public class frmSetRepVentas : Form
    {
        /// <summary>
        /// Period fields, reset and filled by SetFechas just before each export and then copied
        /// into the loader and screen dialogs. _pormes with _anio and _mes is the month mode;
        /// otherwise the two dates carry a day or a range.
        /// </summary>
        private bool _pormes;
        private int _anio;
        private int _mes;
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// _imgcheck is the one check mark used by every option box and grid mark, and a picture
        /// box with a non-null Image counts as checked. _imgblanco fills the image cell of unmarked
        /// grid rows.
        /// </summary>
        private Image _imgcheck;
        private Image _imgblanco;


        /// <summary>
        /// These helpers are created here with no arguments. ClassO, ClassArtLoc and ClassClaLoc
        /// are later replaced by new instances built with arguments, so their current values depend
        /// on which method ran last.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOrLoc;
        private claseArticulosaLocal ClassArtLoc;
        private claseArticulosClasificacionesLocal ClassClaLoc;
        /// <summary>
        /// ClassS reads and deletes the temporary classification pairs and reads report results
        /// back after the loader runs.
        /// </summary>
        private claseSpeculum ClassS;
        /// <summary>
        /// Its row checks gate the places where the code indexes into a result table or a grid row.
        /// </summary>
        private claseAssortedBase ClassAb;
        /// <summary>
        /// ClassAd supplies the year and month lists bound to the combos and the report list loaded
        /// into the report grid.
        /// </summary>
        private ClaseAssortedDataTables ClassAd;

        /// <summary>
        /// ClassAv raises the warning shown when a report read returns no rows.
        /// </summary>
        private claseAssortedv ClassAv;

        private IContainer components = null;
        private ToolStripMenuItem toolExportar;
        private ToolStripMenuItem toolArticulos;
        private ToolStripMenuItem toolLimpiar;
        private ToolStripMenuItem toolSalir;
        private Label label1;
        private DateTimePicker dtpFin;
        private DateTimePicker dtpInicio;
        private Label lblFin;
        private ToolStripMenuItem toolFamilias;
        private PictureBox pbDia;
        private Label label44;
        private PictureBox pbRango;
        private Label label45;
        private PictureBox pbRadMes;
        private ComboBox cbAnio;
        private Label label5;
        private ComboBox cbMeses;
        private Label label11;
        private DataGridView dgvSucursales;
        private Label label15;
        private PictureBox pbTodasLasSucursales;
        private TabControl tabControl1;
        private TabPage tpReporte;
        private TabPage tpClasificaciones;
        private TabPage tpArticulos;
        private TabPage tpSucursales;
        private GroupBox groupBox2;
        private DataGridViewImageColumn dgvcSelSucImg;
        private DataGridViewTextBoxColumn dgvcSucursales;
        private DataGridViewTextBoxColumn dgvcSelSucInt;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridView dgvReportes;
        private DataGridViewImageColumn dgvcRepSelImg;
        private DataGridViewTextBoxColumn dgvcReportes;
        private DataGridViewTextBoxColumn dgvcRepSelInt;
        private DataGridViewTextBoxColumn dgvcIdReporte;
        private DataGridView dgvArticulos;
        private DataGridViewTextBoxColumn dgvcArticulos;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridView dgvClasificaciones;
        private DataGridViewTextBoxColumn dgvcCla1s;
        private DataGridViewTextBoxColumn dgvcCla2s;
        private DataGridViewTextBoxColumn dgvcIdCla1s;
        private DataGridViewTextBoxColumn dgvcIdCla2s;
        private Panel panel6;
        private PictureBox pictureBox8;
        private Button btnLimpiarClas;
        private Panel panel1;
        private PictureBox pictureBox6;
        private Button btnBorrarClas;
        private Panel panel2;
        private PictureBox pictureBox1;
        private Button btnLimpiarArticulos;
        private Label label2;
        private PictureBox pbRadCantPorUltimoCosto;
        private Label label3;
        private PictureBox pbRadCostoHistorico;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnExportar;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnFamilias;
        private Panel panel5;
        private PictureBox pictureBox5;
        private Button btnArticulos;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnLimpiar;
        private Label label4;

        /// <summary>
        /// Only sets defaults and builds the controls. Grids and combos are filled later, in
        /// Inicializar, once the form is shown, and the ClassO built here is replaced there.
        /// </summary>
        public frmSetRepVentas()
        {
            _pormes = false;
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _imgcheck = Resources.check32;
            _imgblanco = Resources.blanco32;


            ClassO = new claseMireDor();
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal();
            ClassArtLoc = new claseArticulosaLocal();
            ClassClaLoc = new claseArticulosClasificacionesLocal();
            ClassS = new claseSpeculum();
            ClassAb = new claseAssortedBase();
            ClassAd = new ClaseAssortedDataTables();

            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        private void frmSetRepVentas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // PageDown runs the report, and KeyPreview makes this work from any control on the
                // form.
                case Keys.PageDown:
                    ExportarReporte();
                    break;
                // Escape closes the form without exporting anything.
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Loading on Shown rather than in the constructor fills the grids after the form's window
        /// and layout exist.
        /// </summary>
        private void frmSetRepVentas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }
        private void btnFamilias_Click(object sender, EventArgs e)
        {
            SeleccionarClasificacion();
        }
        private void btnArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }
        /// <summary>
        /// The three period boxes behave as one radio group, because SeleccionarRadFecha clears all
        /// of them before checking one.
        /// </summary>
        private void pbDia_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("dia");
        }
        private void pbRango_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("rango");
        }
        private void pbRadMes_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }
        /// <summary>
        /// The two cost boxes behave as a radio group through SeleccionarRadCosto.
        /// </summary>
        private void pbRadCostoHistorico_Click(object sender, EventArgs e)
        {
            SeleccionarRadCosto("chistorico");
        }
        private void pbRadCantPorUltimoCosto_Click(object sender, EventArgs e)
        {
            SeleccionarRadCosto("cultimocosto");
        }
        /// <summary>
        /// Changing the year or the month switches the period option to month, so the combo the
        /// user touched is the one the report uses. These handlers also fire while Inicializar
        /// binds the combos.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }
        private void dgvReportes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row is e.RowIndex; under Mono SelectedRows still holds the row selected
            // before the click.
            if (e.RowIndex >= 0) { SeleccionarReportes(e.RowIndex); }
        }
        /// <summary>
        /// Space marks the grid's highlighted row as the single chosen report.
        /// </summary>
        private void dgvReportes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarReporte();
                    break;
            }
        }
        private void pbTodasLasSucursales_Click(object sender, EventArgs e)
        {
            SeleccionarTodasSucursalesPb();
        }
        /// <summary>
        /// Moving the current cell to the clicked cell makes the full-row selection follow the
        /// click before MarcarSucursales reads SelectedRows[0]. Header clicks (index -1) skip the
        /// move.
        /// </summary>
        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }
        /// <summary>
        /// Space toggles the highlighted branch row, the same as a click.
        /// </summary>
        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }
        private void btnBorrarClas_Click(object sender, EventArgs e)
        {
            BorrarClas();
        }
        private void btnLimpiarClas_Click(object sender, EventArgs e)
        {
            LimpiarClas();
        }
        private void btnLimpiarArticulos_Click(object sender, EventArgs e)
        {
            LimpiarArticulos();
        }
   
        private void Inicializar()
        {

            // ClassO is rebuilt here with argument 1 before anything reads IdSucursal, since
            // SeleccionarSucursalJalmenia and CargarArticulos depend on it.
            ClassO = new claseMireDor(1);

            // cargar combos de año y mes
            cbAnio.DisplayMember = "anio_nombre";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // anio_nombre and anio_id columns from the start. The current year is then matched
            // against anio_id through SelectedValue.
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassAd.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
            // This assignment and the year assignment above fire the change handlers, which select
            // the month option.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Reports and branches must be loaded before Deshacer, because it selects report row 0
            // and the origin branch. With an empty report table, SeleccionarReportes(0) would have
            // no row to index.
            CargarReportes();
            CargarSucursales();
            CargarFiltrosSettings();
            Deshacer();
        }

        /// <summary>
        /// The headers of the two classification columns are renamed from the designer's CLA1 and
        /// CLA2 to the names of levels 1 and 2. ClassClaLoc is overwritten by each lookup.
        /// </summary>
        private void CargarFiltrosSettings()
        {
            // cargar los nombres a las dgvc de cla1 cla2
            ClassClaLoc = new claseArticulosClasificacionesLocal(1);
            dgvcCla1s.HeaderText = ClassClaLoc.Nombre;

            ClassClaLoc = new claseArticulosClasificacionesLocal(2);
            dgvcCla2s.HeaderText = ClassClaLoc.Nombre;
        }

        private void Deshacer()
        {
            // Resetting these shared values and the temporary classification store keeps the next
            // selection dialog from starting with leftovers from an earlier use.
            claseTemporalv.IdCla1 = 0;
            claseTemporalv.IdCla2 = 0;
            claseTemporalv.ClaSeleccionado = 0;

            SeleccionarReportes(0);

            // All branches are cleared before the origin branch is marked, so the form always
            // starts with just that branch.
            DesSeleccionarTodasSucursales();
            SeleccionarSucursalJalmenia();

            LimpiarClas();
            LimpiarArticulos();

            // Both pickers go back to today, and the period and cost options go back to month and
            // historic cost.
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;

            SeleccionarRadFecha("mes");
            SeleccionarRadCosto("chistorico");

            dtpInicio.Focus();
        }

        private void SeleccionarClasificacion()
        {
            // The dialog's return value is not read. Whatever the dialog left in the temporary
            // store is read back by CambiarClasificacionSeleccionada.
            using (frmArticulosClaSelMultiple form = new frmArticulosClaSelMultiple())
            {
                form.ShowDialog();
            }

            // Choosing classifications always discards any item selection, even if the dialog was
            // cancelled.
            LimpiarArticulos();
            CambiarClasificacionSeleccionada();
        }

        private void CambiarClasificacionSeleccionada()
        {
            // The selected classification pairs live in a temporary store written by the selection
            // dialog. The grid is only rebuilt from it when it has rows.
            DataTable dtselcla = ClassS.LeerTempSeleccionarCla1Cla2();
            bool correcto = ClassAb.DatatableWhithRows(dtselcla);
            if (correcto)
            {
                // seleccionar el tap de clasificaciones
                tabControl1.SelectedIndex = 2;
                // The grid is cleared and rebuilt from every row now in the store, so it mirrors
                // the store instead of adding to it.
                dgvClasificaciones.Rows.Clear();

                foreach (DataRow dr in dtselcla.Rows)
                {
                    // temp_idcla1/temp_cla1 and temp_idcla2/temp_cla2 are the store's id and name
                    // columns for the two levels. The names go to the visible columns and the ids
                    // to the hidden ones that BorrarClas reads.
                    int idcla1 = Convert.ToInt32(dr["temp_idcla1"]);
                    string cla1 = dr["temp_cla1"].ToString();

                    int idcla2 = Convert.ToInt32(dr["temp_idcla2"]);
                    string cla2 = dr["temp_cla2"].ToString();

                    // Rows.Add(1) appends one blank row. Because AllowUserToAddRows is false there
                    // is no trailing new-row placeholder, so RowCount - 1 is that new row. Every
                    // grid in this form is filled with this pattern.
                    dgvClasificaciones.Rows.Add(1);
                    int renglon = dgvClasificaciones.RowCount - 1;

                    dgvClasificaciones.Rows[renglon].Cells["dgvcCla1s"].Value = cla1;
                    dgvClasificaciones.Rows[renglon].Cells["dgvcCla2s"].Value = cla2;
                    dgvClasificaciones.Rows[renglon].Cells["dgvcIdCla1s"].Value = idcla1;
                    dgvClasificaciones.Rows[renglon].Cells["dgvcIdCla2s"].Value = idcla2;
                }

            }

            // This runs even when the store was empty, so a grid that still has rows scrolls to
            // its last row.
            MostrarUltimaClasificacion();
        }

        /// <summary>
        /// Scrolls to the last row and selects it. For example, with 4 rows idx is 3, and row 3
        /// becomes both the top visible row and the selected one.
        /// </summary>
        private void MostrarUltimaClasificacion()
        {
            // colocar el renglon seleccionado
            bool correcto = ClassAb.GridWhithRows(dgvClasificaciones);
            if (correcto)
            {
                int idx = dgvClasificaciones.RowCount - 1;
                dgvClasificaciones.FirstDisplayedScrollingRowIndex = idx;
                dgvClasificaciones.Rows[idx].Selected = true;
            }
        }

        private void SeleccionarArticulos()
        {
            using (frmArticulos form = new frmArticulos())
            {
                // The picker is opened in selection mode with a custom button text whose words are
                // joined by non-breaking spaces. Its result comes back through
                // claseTemporalv.Seleccionado and claseTemporalv.ListaIdsArticulos.
                form._Seleccionar = true;
                form._SeleccionarStr = "ENVIAR\u00A0A\u00A0REPORTE";
                form.ShowDialog();
            }

            // The picker dialog reports its result through claseTemporalv rather than a return
            // value, so its state is checked after the dialog closes.
            if (claseTemporalv.Seleccionado)
            {
                Cursor = Cursors.WaitCursor;

                // Picking items clears the classification filter, and picking classifications
                // clears the items (see SeleccionarClasificacion), so only one of the two filters
                // is active at a time.
                LimpiarClas();
                // Tab index 3 is tpArticulos.
                tabControl1.SelectedIndex = 3;
                // The grid is cleared here because CargarArticulos only appends rows.
                dgvArticulos.Rows.Clear();

                // Only the first 49 items are loaded into the grid, followed by a "..." row with
                // id 0, so the lookup stays short. For example, 60 ids show 49 names plus "...".
                // Lists of 51 or fewer are loaded in full. The complete list stays in
                // claseTemporalv.ListaIdsArticulos, and that list is what goes to the report.
                if (claseTemporalv.ListaIdsArticulos.Count > 51)
                {
                    CargarArticulos(claseTemporalv.ListaIdsArticulos.GetRange(0, 49));

                    dgvArticulos.Rows.Add(1);
                    int renglon = dgvArticulos.RowCount - 1;
                    dgvArticulos.Rows[renglon].Cells["dgvcArticulos"].Value = "...";
                    dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value = 0;
                }
                else
                {
                    CargarArticulos(claseTemporalv.ListaIdsArticulos);
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Appends one row per id, with the name looked up at the origin branch held by ClassO. It
        /// never clears the grid, so callers do that first. An empty list adds nothing.
        /// </summary>
        private void CargarArticulos(List<int> listaarticulos)
        {
            foreach (int idart in listaarticulos)
            {
                // Each item name is looked up one at a time for the origin branch, which is why
                // the list is capped and a wait cursor is shown.
                ClassArtLoc = new claseArticulosaLocal(idart, ClassO.IdSucursal, 1);

                dgvArticulos.Rows.Add(1);
                int renglon = dgvArticulos.RowCount - 1;
                dgvArticulos.Rows[renglon].Cells["dgvcArticulos"].Value = ClassArtLoc.Nombre;
                dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value = idart;
            }
        }
        
        private void ExportarReporte()
        {
            // This returns the id of the first report row whose hidden selection cell is 1.
            // Deshacer always marks row 0, so after startup one row is marked.
            int idrpt = ReporteSeleccionado();


            // Branch ids come from the hidden selection cells in grid order. If none are marked,
            // the list is empty and is still passed to the loader.
            List<int> sucursales = ListaSucursales();
            // This is an empty string when no items were picked, which is always the case once
            // classifications were chosen, since that choice clears the item list.
            string articulosstr = ListaArticulosStr();
            // The table is read from the store, not from the grid. BorrarClas and LimpiarClas keep
            // the two matched.
            DataTable dtcla1cla2 = ClassS.LeerTempSeleccionarCla1Cla2();

            // The cost basis is read from the picture box itself: a non-null Image means that
            // option is checked, so SeleccionarRadCosto must leave exactly one of the two boxes
            // with an image.
            bool costoporultimocosto = pbRadCantPorUltimoCosto.Image != null;


            // SetFechas has to run before the switch because each case copies the period fields
            // into the loader and the screen form.
            SetFechas();
            switch (idrpt)
            {
                case 1:
                    // Utilidad por artículos
                    using (frmLoader loader = new frmLoader())
                    {
                        // The same job string is given to the screen form as Reporte below.
                        loader._Trabajo = "ventautilidadarticulos";
                        loader._Mensaje = "REPORTES";
                        loader._ListaSucursales = sucursales;
                        loader._ListaArticulos = articulosstr;
                        loader._DtClasificaciones = dtcla1cla2;
                        loader._PorMes = _pormes;
                        loader._Anio = _anio;
                        loader._Mes = _mes;
                        loader._FechaInicio = _fechainicio;
                        loader._FechaFin = _fechafin;
                        loader._CantidadPorUltimoCosto = costoporultimocosto;
                      
                        loader.ShowDialog();
                    }

                    // The loader's job fills data that is then read back per branch, so this read
                    // must come after loader.ShowDialog returns.
                    DataTable dtreporteint = ClassS.LeerRepVentasPorArtTable(sucursales);

                    bool correctoint = ClassAb.DatatableWhithRows(dtreporteint);
                    if (correctoint)
                    {
                        using (frmReportesPantalla form = new frmReportesPantalla())
                        {
                            // The screen form is only shown when the read returned rows. Otherwise
                            // the user gets a warning instead of an empty report.
                            form.ListaSucursales = sucursales;
                            form.DtReporte = dtreporteint;
                            form.DtClasificaciones = dtcla1cla2;
                            form.Reporte = "ventautilidadarticulos";
                            form.ShowDialog();
                        }
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                    }

                    break;

                // Same loader setup as case 1. The result is read with LeerRepVentasPorCla1Table,
                // and the screen form is given the period values together with the branches and
                // classifications.
                case 2:
                    // Utilidad por familias 1
                    using (frmLoader loader = new frmLoader())
                    {
                        loader._Trabajo = "ventautilidadfamilias";
                        loader._Mensaje = "REPORTES";
                        loader._ListaSucursales = sucursales;
                        loader._ListaArticulos = articulosstr;
                        loader._DtClasificaciones = dtcla1cla2;
                        loader._PorMes = _pormes;
                        loader._Anio = _anio;
                        loader._Mes = _mes;
                        loader._FechaInicio = _fechainicio;
                        loader._FechaFin = _fechafin;
                        loader._CantidadPorUltimoCosto = costoporultimocosto;

                        loader.ShowDialog();
                    }
                    // This read happens after the loader closes, for the same reason as in case 1.
                    DataTable dtreporte = ClassS.LeerRepVentasPorCla1Table(sucursales);
                    bool correcto = ClassAb.DatatableWhithRows(dtreporte);
                    if (correcto)
                    {
                        using (frmReportesPantalla form = new frmReportesPantalla())
                        {
                            form.ListaSucursales = sucursales;
                            form.DtReporte = dtreporte;
                            form.DtClasificaciones = dtcla1cla2;
                            form.PorMes = _pormes;
                            form.Anio = _anio;
                            form.Mes = _mes;
                            form.FechaInicio = _fechainicio;
                            form.FechaFin = _fechafin;
                            form.Reporte = "ventautilidadfamilias";
                            form.ShowDialog();
                        }
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                    }

                    break;

                // Mirrors case 2, with the job name and the screen Reporte set to
                // ventautilidaddepartamentos and the read done by LeerRepVentasPorCla2Table.
                case 3:
                    // Utilidad por familias 2
                    using (frmLoader loader = new frmLoader())
                    {
                        loader._Trabajo = "ventautilidaddepartamentos";
                        loader._Mensaje = "REPORTES";
                        loader._ListaSucursales = sucursales;
                        loader._ListaArticulos = articulosstr;
                        loader._DtClasificaciones = dtcla1cla2;
                        loader._PorMes = _pormes;
                        loader._Anio = _anio;
                        loader._Mes = _mes;
                        loader._FechaInicio = _fechainicio;
                        loader._FechaFin = _fechafin;
                        loader._CantidadPorUltimoCosto = costoporultimocosto;

                        loader.ShowDialog();
                    }
                    DataTable dtreporte2 = ClassS.LeerRepVentasPorCla2Table(sucursales);
                    bool correcto2 = ClassAb.DatatableWhithRows(dtreporte2);
                    if (correcto2)
                    {
                        using (frmReportesPantalla form = new frmReportesPantalla())
                        {
                            form.ListaSucursales = sucursales;
                            form.DtReporte = dtreporte2;
                            form.DtClasificaciones = dtcla1cla2;
                            form.PorMes = _pormes;
                            form.Anio = _anio;
                            form.Mes = _mes;
                            form.FechaInicio = _fechainicio;
                            form.FechaFin = _fechafin;
                            form.Reporte = "ventautilidaddepartamentos";
                            form.ShowDialog();
                        }
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                    }

                    break;

                // Report id 4 and any unmatched id do nothing.
                case 4:
                    break;
            }
        }

        /// <summary>
        /// Clears all three boxes and hides the end date, then checks the one named by fecharep.
        /// Only "rango" shows the end picker, and any other string leaves all three boxes empty.
        /// </summary>
        private void SeleccionarRadFecha(string fecharep)
        {
            pbDia.Image = null;
            pbRango.Image = null;
            pbRadMes.Image = null;

            lblFin.Visible = false;
            dtpFin.Visible = false;

            switch (fecharep)
            {
                case "dia":
                    pbDia.Image = _imgcheck;
                    break;
                case "rango":
                    pbRango.Image = _imgcheck;
                    lblFin.Visible = true;
                    dtpFin.Visible = true;
                    break;
                case "mes":
                    pbRadMes.Image = _imgcheck;
                    break;
            }
        }

        private void SetFechas()
        {
            // Reset every period field first, so values from an earlier run never leak into this
            // one. A month report leaves both dates at now, and a day or range report leaves year
            // and month at 0.
            _pormes = false;
            _anio = 0;
            _mes = 0;

            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            // rad stays empty if no box holds an image. In that case no branch of the switch runs,
            // and the reset values above are sent: not by month, year and month 0, and both dates
            // set to now.
            string rad = string.Empty;
            // The period option is read back from which picture box holds the check image, with
            // month tested first. SeleccionarRadFecha clears all three before setting one, so
            // normally only one matches.
            if (pbRadMes.Image != null) { rad = "mes"; }
            else if (pbDia.Image != null) { rad = "dia"; }
            else if (pbRango.Image != null) { rad = "rango"; }

            switch (rad)
            {
                case "mes":

                    _pormes = true;
                    // SelectedValue holds the anio_id and mes_id columns of the lists bound in
                    // Inicializar.
                    _anio = Convert.ToInt32(cbAnio.SelectedValue);
                    _mes = Convert.ToInt32(cbMeses.SelectedValue);
                    break;

                case "dia":
                    _fechainicio = dtpInicio.Value;
                    // A single day is sent as a range whose start and end are both the start
                    // picker's value.
                    _fechafin = dtpInicio.Value;
                    break;

                case "rango":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpFin.Value;
                    break;
            }
        }

        /// <summary>
        /// Uses the same radio pattern for the cost basis. ExportarReporte treats any state without
        /// an image on pbRadCantPorUltimoCosto as historic cost, including an unknown string that
        /// leaves both boxes empty.
        /// </summary>
        private void SeleccionarRadCosto(string costo)
        {
            pbRadCostoHistorico.Image = null;
            pbRadCantPorUltimoCosto.Image = null;

            switch (costo)
            {
                case "chistorico":
                    pbRadCostoHistorico.Image = _imgcheck;
                    break;
                case "cultimocosto":
                    pbRadCantPorUltimoCosto.Image = _imgcheck;
                    break;
            }
        }
        
        /// <summary>
        /// Clears the grid first so a reload does not duplicate rows. Each report starts unmarked,
        /// with the blank image and 0 in the hidden cell, and its ven_id goes into the hidden id
        /// cell that the export switch reads.
        /// </summary>
        private void CargarReportes()
        {
            dgvReportes.Rows.Clear();
            DataTable dt = ClassAd.RepVentaUtilidad();
            foreach (DataRow dr in dt.Rows)
            {
                int idrep = Convert.ToInt32(dr["ven_id"]);
                string reporte = dr["ven_nombre"].ToString();

                dgvReportes.Rows.Add(1);
                int renglon = dgvReportes.RowCount - 1;

                dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _imgblanco;
                dgvReportes.Rows[renglon].Cells["dgvcReportes"].Value = reporte;
                dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 0;
                dgvReportes.Rows[renglon].Cells["dgvcIdReporte"].Value = idrep;
            }
        }

        /// <summary>
        /// MultiSelect is false with full-row selection, so SelectedRows holds only the one
        /// highlighted row.
        /// </summary>
        private void MarcarReporte()
        {
            int renglon = dgvReportes.SelectedRows[0].Index;
            SeleccionarReportes(renglon);
        }

        private void SeleccionarReportes(int renglon)
        {
            // Only one report may be marked, so all rows are cleared first.
            DesSeleccionarReportes();

            dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _imgcheck;
            // The hidden int cell is what ReporteSeleccionado reads. The image cell is only the
            // visible mark.
            dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 1;
        }

        /// <summary>
        /// Resets both the visible image and the hidden int, because ReporteSeleccionado reads only
        /// the int.
        /// </summary>
        private void DesSeleccionarReportes()
        {
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                dr.Cells["dgvcRepSelImg"].Value = _imgblanco;
                dr.Cells["dgvcRepSelInt"].Value = 0;
            }
        }

        /// <summary>
        /// Convert.ToBoolean turns the stored 1 into true and 0 into false. The id is read before
        /// the test, so at the break idrepsel holds the marked row's id. An empty grid returns 0,
        /// which matches no case in ExportarReporte's switch.
        /// </summary>
        private int ReporteSeleccionado()
        {
            int idrepsel = 0;
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                bool esta = Convert.ToBoolean(dr.Cells["dgvcRepSelInt"].Value);
                idrepsel = Convert.ToInt32(dr.Cells["dgvcIdReporte"].Value);
                if (esta)
                {
                    break;
                }
            }
            return idrepsel;
        }

        /// <summary>
        /// This builds a comma-separated id list. It starts from a "0" seed and cuts the first two
        /// characters. For example, ids 5 and 9 give "0,5,9", which becomes "5,9". An empty list
        /// returns an empty string.
        /// </summary>
        private string ListaArticulosStr()
        {
            string lista = "0";
            if (claseTemporalv.ListaIdsArticulos.Count > 0)
            {
                foreach (int art in claseTemporalv.ListaIdsArticulos)
                {
                    lista += "," + art.ToString();
                }
                lista = lista.Substring(2);
            }
            return lista == "0" ? string.Empty : lista;
        }

        /// <summary>
        /// Clears the grid and refills it from LeerSucursales with every branch unmarked. Each
        /// suc_id goes into the hidden id cell that ListaSucursales and SeleccionarSucursalJalmenia
        /// read.
        /// </summary>
        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            DataTable dt = ClassSucOrLoc.LeerSucursales();
            foreach (DataRow dr in dt.Rows)
            {
                int idsuc = Convert.ToInt32(dr["suc_id"]);
                string sucursal = dr["suc_nombre"].ToString();

                dgvSucursales.Rows.Add(1);
                int renglon = dgvSucursales.RowCount - 1;

                dgvSucursales.Rows[renglon].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[renglon].Cells["dgvcSucursales"].Value = sucursal;
                dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value = 0;
                dgvSucursales.Rows[renglon].Cells["dgvcIdSucursal"].Value = idsuc;
            }
        }

        private void MarcarSucursales()
        {
            // The grid is single-select with full-row selection, so SelectedRows[0] is the clicked
            // row.
            int renglon = dgvSucursales.SelectedRows[0].Index;
            // The hidden int cell is the state being toggled, and the image cell only follows it.
            bool seleccionado = Convert.ToBoolean(dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value);

            if (seleccionado)
            {
                dgvSucursales.Rows[renglon].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value = 0;
                pbTodasLasSucursales.Image = null;
            }
            else
            {
                dgvSucursales.Rows[renglon].Cells["dgvcSelSucImg"].Value = _imgcheck;
                dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value = 1;

                // verificar si ya todas tienen check para poner el check chiquito
                int cont = 0;
                // Counts the marked rows after the toggle. For example, with 3 branches and 2
                // already marked, marking the third makes cont 3, which equals RowCount.
                foreach (DataGridViewRow dr in dgvSucursales.Rows)
                {
                    seleccionado = Convert.ToBoolean(dr.Cells["dgvcSelSucInt"].Value);
           
                    if (seleccionado)
                    {
                        cont++;
                    }
                }

                // The "all branches" box is checked only when every row is marked. Unmarking any
                // single row clears it in the branch above.
                if (cont == dgvSucursales.RowCount)
                {
                    pbTodasLasSucursales.Image = _imgcheck;
                }
            }
        }

        private void SeleccionarTodasSucursalesPb()
        {
            // evalua el estado del checkbox y marcara o desmarcara todas las sucursales
            if (pbTodasLasSucursales.Image == null)
            {
                // The Image is drawn over the designer's empty-box background, so null shows an
                // empty box and _imgcheck shows a checked one.
                pbTodasLasSucursales.Image = _imgcheck;
                SeleccionarTodasSucursales();
            }
            else
            {
                pbTodasLasSucursales.Image = null;
                DesSeleccionarTodasSucursales();
            }
        }

        /// <summary>
        /// Marks every row by setting both cells. The all-branches image is set by the caller.
        /// </summary>
        private void SeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow dr in dgvSucursales.Rows)
            {
                dr.Cells["dgvcSelSucImg"].Value = _imgcheck;
                dr.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        private void SeleccionarSucursalJalmenia()
        {
            foreach (DataGridViewRow dr in dgvSucursales.Rows)
            {
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursal"].Value);
                // This marks only the row whose id equals the origin branch of ClassO, and stops
                // at the first match. If no row matches, no branch stays selected.
                if (idsucursal == ClassO.IdSucursal)
                {
                    dr.Cells["dgvcSelSucImg"].Value = _imgcheck;
                    dr.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        /// <summary>
        /// Leaves pbTodasLasSucursales untouched, while SeleccionarTodasSucursalesPb clears that
        /// image itself.
        /// </summary>
        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow dr in dgvSucursales.Rows)
            {
                dr.Cells["dgvcSelSucImg"].Value = _imgblanco;
                dr.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Returns the ids of the marked rows in grid order. With none marked, the list is empty.
        /// </summary>
        private List<int> ListaSucursales()
        {
            List<int> sucursales = new List<int>();
            foreach (DataGridViewRow dr in dgvSucursales.Rows)
            {
                bool esta = Convert.ToBoolean(dr.Cells["dgvcSelSucInt"].Value);
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursal"].Value);
                if (esta)
                {
                    sucursales.Add(idsucursal);
                }
            }
            return sucursales;
        }

        /// <summary>
        /// Builds a pipe-separated list from a "0" seed. For example, branches 2 and 7 build
        /// "0|2|7", which is returned as "2|7".
        /// </summary>
        private string ListaSucursalesStr()
        {
            string lista = "0";
            foreach (DataGridViewRow dr in dgvSucursales.Rows)
            {
                bool esta = Convert.ToBoolean(dr.Cells["dgvcSelSucInt"].Value);
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursal"].Value);
                if (esta)
                {
                    lista += "|" + idsucursal;
                }
            }
            // The "0" seed is stripped only when at least one branch was added. With none marked,
            // "0" is returned.
            if (lista.StartsWith("0|"))
            {
                lista = lista.Substring(2);
            }
            return lista;
        }

        /// <summary>
        /// Removes only the selected row, whose two hidden ids identify the pair in the store. The
        /// GridWhithRowsSel check runs before SelectedRows[0] is read.
        /// </summary>
        private void BorrarClas()
        {
            bool correcto = ClassAb.GridWhithRowsSel(dgvClasificaciones);
            if (correcto)
            {
                int renglon = dgvClasificaciones.SelectedRows[0].Index;

                int idcla1 = Convert.ToInt32(dgvClasificaciones.Rows[renglon].Cells["dgvcIdCla1s"].Value);
                int idcla2 = Convert.ToInt32(dgvClasificaciones.Rows[renglon].Cells["dgvcIdCla2s"].Value);

                // The grid row is removed only when the temporary store delete succeeds, so the
                // grid and the store stay matched.
                correcto = ClassS.DeleteTempSeleccionarCla1Cla2(idcla1, idcla2);
                if (correcto)
                {
                    dgvClasificaciones.Rows.RemoveAt(renglon);
                }
            }
        }

        private void LimpiarClas()
        {
            // This follows the same rule as above: the grid is cleared only if the store was
            // cleared.
            bool correcto = ClassS.DeleteTempSeleccionarClas();
            if (correcto)
            {
                dgvClasificaciones.Rows.Clear();
            }
        }

        private void LimpiarArticulos()
        {
            dgvArticulos.Rows.Clear();
            // This also clears the shared id list, which ListaArticulosStr reads, so the report
            // drops the item filter.
            claseTemporalv.ListaIdsArticulos.Clear();
        }

        /// <summary>
        /// When disposing is true, disposes the designer container if there is one, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Tab pages are added in the order REPORTE, SUCURSALES, CLASIFICACIONES,
        /// ARTICULOS, which is why SelectedIndex 2 and 3 open the classification and item tabs.
        /// Every grid is read-only, single-select and full-row, with no user-added rows, and its
        /// selection-int and id columns are hidden. KeyPreview is on, and the Shown, KeyDown, click
        /// and combo handlers above are all wired here.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSetRepVentas));
            this.label1 = new Label();
            this.dtpFin = new DateTimePicker();
            this.dtpInicio = new DateTimePicker();
            this.lblFin = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.cbAnio = new ComboBox();
            this.label5 = new Label();
            this.cbMeses = new ComboBox();
            this.label11 = new Label();
            this.dgvSucursales = new DataGridView();
            this.dgvcSelSucImg = new DataGridViewImageColumn();
            this.dgvcSucursales = new DataGridViewTextBoxColumn();
            this.dgvcSelSucInt = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new DataGridViewTextBoxColumn();
            this.label15 = new Label();
            this.tabControl1 = new TabControl();
            this.tpReporte = new TabPage();
            this.label4 = new Label();
            this.label3 = new Label();
            this.pbRadCostoHistorico = new PictureBox();
            this.label2 = new Label();
            this.pbRadCantPorUltimoCosto = new PictureBox();
            this.dgvReportes = new DataGridView();
            this.dgvcRepSelImg = new DataGridViewImageColumn();
            this.dgvcReportes = new DataGridViewTextBoxColumn();
            this.dgvcRepSelInt = new DataGridViewTextBoxColumn();
            this.dgvcIdReporte = new DataGridViewTextBoxColumn();
            this.pbRadMes = new PictureBox();
            this.pbDia = new PictureBox();
            this.pbRango = new PictureBox();
            this.tpSucursales = new TabPage();
            this.pbTodasLasSucursales = new PictureBox();
            this.tpClasificaciones = new TabPage();
            this.panel6 = new Panel();
            this.pictureBox8 = new PictureBox();
            this.btnLimpiarClas = new Button();
            this.panel1 = new Panel();
            this.pictureBox6 = new PictureBox();
            this.btnBorrarClas = new Button();
            this.dgvClasificaciones = new DataGridView();
            this.dgvcCla1s = new DataGridViewTextBoxColumn();
            this.dgvcCla2s = new DataGridViewTextBoxColumn();
            this.dgvcIdCla1s = new DataGridViewTextBoxColumn();
            this.dgvcIdCla2s = new DataGridViewTextBoxColumn();
            this.tpArticulos = new TabPage();
            this.panel2 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnLimpiarArticulos = new Button();
            this.dgvArticulos = new DataGridView();
            this.dgvcArticulos = new DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnExportar = new Button();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnFamilias = new Button();
            this.panel5 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnArticulos = new Button();
            this.panel7 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnLimpiar = new Button();
            ((ISupportInitialize)(this.dgvSucursales)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpReporte.SuspendLayout();
            ((ISupportInitialize)(this.pbRadCostoHistorico)).BeginInit();
            ((ISupportInitialize)(this.pbRadCantPorUltimoCosto)).BeginInit();
            ((ISupportInitialize)(this.dgvReportes)).BeginInit();
            ((ISupportInitialize)(this.pbRadMes)).BeginInit();
            ((ISupportInitialize)(this.pbDia)).BeginInit();
            ((ISupportInitialize)(this.pbRango)).BeginInit();
            this.tpSucursales.SuspendLayout();
            ((ISupportInitialize)(this.pbTodasLasSucursales)).BeginInit();
            this.tpClasificaciones.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.dgvClasificaciones)).BeginInit();
            this.tpArticulos.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(448, 236);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "INICIO";
            // 
            // dtpFin
            // 
            this.dtpFin.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dtpFin.Location = new Point(448, 311);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new Size(450, 35);
            this.dtpFin.TabIndex = 2;
            // 
            // dtpInicio
            // 
            this.dtpInicio.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dtpInicio.Location = new Point(448, 252);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new Size(450, 35);
            this.dtpInicio.TabIndex = 0;
            // 
            // lblFin
            // 
            this.lblFin.AutoSize = true;
            this.lblFin.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFin.Location = new Point(448, 295);
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new Size(24, 13);
            this.lblFin.TabIndex = 3;
            this.lblFin.Text = "FIN";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label44.Location = new Point(486, 101);
            this.label44.Name = "label44";
            this.label44.Size = new Size(30, 17);
            this.label44.TabIndex = 329;
            this.label44.Text = "DIA";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label45.Location = new Point(560, 101);
            this.label45.Name = "label45";
            this.label45.Size = new Size(54, 17);
            this.label45.TabIndex = 331;
            this.label45.Text = "RANGO";
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = FlatStyle.Flat;
            this.cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new Point(486, 41);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new Size(130, 29);
            this.cbAnio.TabIndex = 334;
            this.cbAnio.SelectedValueChanged += new EventHandler(this.cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(486, 25);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 335;
            this.label5.Text = "AÑO";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = FlatStyle.Flat;
            this.cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new Point(622, 41);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new Size(200, 29);
            this.cbMeses.TabIndex = 332;
            this.cbMeses.SelectedIndexChanged += new EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(622, 25);
            this.label11.Name = "label11";
            this.label11.Size = new Size(29, 13);
            this.label11.TabIndex = 333;
            this.label11.Text = "MES";
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSucursales.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvSucursales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSucursales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursales.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcSelSucImg,
            this.dgvcSucursales,
            this.dgvcSelSucInt,
            this.dgvcIdSucursal});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvSucursales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSucursales.Location = new Point(132, 59);
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.Size = new Size(600, 364);
            this.dgvSucursales.TabIndex = 994;
            this.dgvSucursales.CellClick += new DataGridViewCellEventHandler(this.dgvSucursales_CellClick);
            this.dgvSucursales.KeyDown += new KeyEventHandler(this.dgvSucursales_KeyDown);
            // 
            // dgvcSelSucImg
            // 
            this.dgvcSelSucImg.HeaderText = "";
            this.dgvcSelSucImg.Name = "dgvcSelSucImg";
            this.dgvcSelSucImg.ReadOnly = true;
            this.dgvcSelSucImg.Width = 50;
            // 
            // dgvcSucursales
            // 
            this.dgvcSucursales.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursales.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSucursales.HeaderText = "SUCURSALES";
            this.dgvcSucursales.MinimumWidth = 500;
            this.dgvcSucursales.Name = "dgvcSucursales";
            this.dgvcSucursales.ReadOnly = true;
            this.dgvcSucursales.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursales.Width = 500;
            // 
            // dgvcSelSucInt
            // 
            this.dgvcSelSucInt.HeaderText = "seleccion int";
            this.dgvcSelSucInt.Name = "dgvcSelSucInt";
            this.dgvcSelSucInt.ReadOnly = true;
            this.dgvcSelSucInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Padding = new Padding(2);
            this.dgvcIdSucursal.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(170, 26);
            this.label15.Name = "label15";
            this.label15.Size = new Size(189, 21);
            this.label15.TabIndex = 993;
            this.label15.Text = "TODAS LAS SUCURSALES";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpReporte);
            this.tabControl1.Controls.Add(this.tpSucursales);
            this.tabControl1.Controls.Add(this.tpClasificaciones);
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tabControl1.Location = new Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(921, 459);
            this.tabControl1.TabIndex = 995;
            // 
            // tpReporte
            // 
            this.tpReporte.Controls.Add(this.label4);
            this.tpReporte.Controls.Add(this.label3);
            this.tpReporte.Controls.Add(this.pbRadCostoHistorico);
            this.tpReporte.Controls.Add(this.label2);
            this.tpReporte.Controls.Add(this.pbRadCantPorUltimoCosto);
            this.tpReporte.Controls.Add(this.dgvReportes);
            this.tpReporte.Controls.Add(this.pbRadMes);
            this.tpReporte.Controls.Add(this.cbAnio);
            this.tpReporte.Controls.Add(this.label1);
            this.tpReporte.Controls.Add(this.label5);
            this.tpReporte.Controls.Add(this.dtpFin);
            this.tpReporte.Controls.Add(this.cbMeses);
            this.tpReporte.Controls.Add(this.dtpInicio);
            this.tpReporte.Controls.Add(this.label11);
            this.tpReporte.Controls.Add(this.lblFin);
            this.tpReporte.Controls.Add(this.pbDia);
            this.tpReporte.Controls.Add(this.label44);
            this.tpReporte.Controls.Add(this.label45);
            this.tpReporte.Controls.Add(this.pbRango);
            this.tpReporte.Location = new Point(4, 29);
            this.tpReporte.Name = "tpReporte";
            this.tpReporte.Padding = new Padding(3);
            this.tpReporte.Size = new Size(913, 426);
            this.tpReporte.TabIndex = 0;
            this.tpReporte.Text = "REPORTE";
            this.tpReporte.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(657, 101);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 17);
            this.label4.TabIndex = 1000;
            this.label4.Text = "COSTO TOTAL";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(698, 142);
            this.label3.Name = "label3";
            this.label3.Size = new Size(75, 17);
            this.label3.TabIndex = 999;
            this.label3.Text = "HISTORICO";
            // 
            // pbRadCostoHistorico
            // 
            this.pbRadCostoHistorico.BackgroundImage = Resources.rad32;
            this.pbRadCostoHistorico.BackgroundImageLayout = ImageLayout.Center;
            this.pbRadCostoHistorico.Cursor = Cursors.Hand;
            this.pbRadCostoHistorico.ErrorImage = null;
            this.pbRadCostoHistorico.InitialImage = null;
            this.pbRadCostoHistorico.Location = new Point(660, 134);
            this.pbRadCostoHistorico.Name = "pbRadCostoHistorico";
            this.pbRadCostoHistorico.Size = new Size(32, 32);
            this.pbRadCostoHistorico.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbRadCostoHistorico.TabIndex = 998;
            this.pbRadCostoHistorico.TabStop = false;
            this.pbRadCostoHistorico.Click += new EventHandler(this.pbRadCostoHistorico_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(698, 180);
            this.label2.Name = "label2";
            this.label2.Size = new Size(181, 17);
            this.label2.TabIndex = 997;
            this.label2.Text = "CANTIDAD X ULTIMO COSTO";
            // 
            // pbRadCantPorUltimoCosto
            // 
            this.pbRadCantPorUltimoCosto.BackgroundImage = Resources.rad32;
            this.pbRadCantPorUltimoCosto.BackgroundImageLayout = ImageLayout.Center;
            this.pbRadCantPorUltimoCosto.Cursor = Cursors.Hand;
            this.pbRadCantPorUltimoCosto.ErrorImage = null;
            this.pbRadCantPorUltimoCosto.InitialImage = null;
            this.pbRadCantPorUltimoCosto.Location = new Point(660, 172);
            this.pbRadCantPorUltimoCosto.Name = "pbRadCantPorUltimoCosto";
            this.pbRadCantPorUltimoCosto.Size = new Size(32, 32);
            this.pbRadCantPorUltimoCosto.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbRadCantPorUltimoCosto.TabIndex = 996;
            this.pbRadCantPorUltimoCosto.TabStop = false;
            this.pbRadCantPorUltimoCosto.Click += new EventHandler(this.pbRadCantPorUltimoCosto_Click);
            // 
            // dgvReportes
            // 
            this.dgvReportes.AllowUserToAddRows = false;
            this.dgvReportes.AllowUserToDeleteRows = false;
            this.dgvReportes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvReportes.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new Padding(2);
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvReportes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReportes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReportes.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcRepSelImg,
            this.dgvcReportes,
            this.dgvcRepSelInt,
            this.dgvcIdReporte});
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.Padding = new Padding(2);
            dataGridViewCellStyle6.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvReportes.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReportes.Location = new Point(6, 39);
            this.dgvReportes.MultiSelect = false;
            this.dgvReportes.Name = "dgvReportes";
            this.dgvReportes.ReadOnly = true;
            this.dgvReportes.RowHeadersVisible = false;
            this.dgvReportes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReportes.Size = new Size(425, 381);
            this.dgvReportes.TabIndex = 995;
            this.dgvReportes.CellClick += new DataGridViewCellEventHandler(this.dgvReportes_CellClick);
            this.dgvReportes.KeyDown += new KeyEventHandler(this.dgvReportes_KeyDown);
            // 
            // dgvcRepSelImg
            // 
            this.dgvcRepSelImg.HeaderText = "";
            this.dgvcRepSelImg.Name = "dgvcRepSelImg";
            this.dgvcRepSelImg.ReadOnly = true;
            this.dgvcRepSelImg.Width = 50;
            // 
            // dgvcReportes
            // 
            this.dgvcReportes.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcReportes.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcReportes.HeaderText = "REPORTES";
            this.dgvcReportes.MinimumWidth = 350;
            this.dgvcReportes.Name = "dgvcReportes";
            this.dgvcReportes.ReadOnly = true;
            this.dgvcReportes.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcReportes.Width = 350;
            // 
            // dgvcRepSelInt
            // 
            this.dgvcRepSelInt.HeaderText = "seleccion int";
            this.dgvcRepSelInt.Name = "dgvcRepSelInt";
            this.dgvcRepSelInt.ReadOnly = true;
            this.dgvcRepSelInt.Visible = false;
            // 
            // dgvcIdReporte
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new Padding(2);
            this.dgvcIdReporte.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcIdReporte.HeaderText = "id reporte";
            this.dgvcIdReporte.Name = "dgvcIdReporte";
            this.dgvcIdReporte.ReadOnly = true;
            this.dgvcIdReporte.Visible = false;
            // 
            // pbRadMes
            // 
            this.pbRadMes.BackgroundImage = Resources.rad32;
            this.pbRadMes.BackgroundImageLayout = ImageLayout.Center;
            this.pbRadMes.Cursor = Cursors.Hand;
            this.pbRadMes.ErrorImage = null;
            this.pbRadMes.InitialImage = null;
            this.pbRadMes.Location = new Point(448, 39);
            this.pbRadMes.Name = "pbRadMes";
            this.pbRadMes.Size = new Size(32, 32);
            this.pbRadMes.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbRadMes.TabIndex = 336;
            this.pbRadMes.TabStop = false;
            this.pbRadMes.Click += new EventHandler(this.pbRadMes_Click);
            // 
            // pbDia
            // 
            this.pbDia.BackgroundImage = Resources.rad32;
            this.pbDia.BackgroundImageLayout = ImageLayout.Center;
            this.pbDia.Cursor = Cursors.Hand;
            this.pbDia.ErrorImage = null;
            this.pbDia.InitialImage = null;
            this.pbDia.Location = new Point(448, 93);
            this.pbDia.Name = "pbDia";
            this.pbDia.Size = new Size(32, 32);
            this.pbDia.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDia.TabIndex = 328;
            this.pbDia.TabStop = false;
            this.pbDia.Click += new EventHandler(this.pbDia_Click);
            // 
            // pbRango
            // 
            this.pbRango.BackgroundImage = Resources.rad32;
            this.pbRango.BackgroundImageLayout = ImageLayout.Center;
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(522, 93);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbRango.TabIndex = 330;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.pbRango_Click);
            // 
            // tpSucursales
            // 
            this.tpSucursales.Controls.Add(this.dgvSucursales);
            this.tpSucursales.Controls.Add(this.label15);
            this.tpSucursales.Controls.Add(this.pbTodasLasSucursales);
            this.tpSucursales.Location = new Point(4, 29);
            this.tpSucursales.Name = "tpSucursales";
            this.tpSucursales.Size = new Size(913, 426);
            this.tpSucursales.TabIndex = 3;
            this.tpSucursales.Text = "SUCURSALES";
            this.tpSucursales.UseVisualStyleBackColor = true;
            // 
            // pbTodasLasSucursales
            // 
            this.pbTodasLasSucursales.BackgroundImage = Resources.checkvacio32;
            this.pbTodasLasSucursales.BackgroundImageLayout = ImageLayout.Center;
            this.pbTodasLasSucursales.Cursor = Cursors.Hand;
            this.pbTodasLasSucursales.ErrorImage = null;
            this.pbTodasLasSucursales.InitialImage = null;
            this.pbTodasLasSucursales.Location = new Point(132, 20);
            this.pbTodasLasSucursales.Name = "pbTodasLasSucursales";
            this.pbTodasLasSucursales.Size = new Size(32, 32);
            this.pbTodasLasSucursales.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbTodasLasSucursales.TabIndex = 992;
            this.pbTodasLasSucursales.TabStop = false;
            this.pbTodasLasSucursales.Click += new EventHandler(this.pbTodasLasSucursales_Click);
            // 
            // tpClasificaciones
            // 
            this.tpClasificaciones.Controls.Add(this.panel6);
            this.tpClasificaciones.Controls.Add(this.panel1);
            this.tpClasificaciones.Controls.Add(this.dgvClasificaciones);
            this.tpClasificaciones.Location = new Point(4, 29);
            this.tpClasificaciones.Name = "tpClasificaciones";
            this.tpClasificaciones.Padding = new Padding(3);
            this.tpClasificaciones.Size = new Size(913, 426);
            this.tpClasificaciones.TabIndex = 1;
            this.tpClasificaciones.Text = "CLASIFICACIONES";
            this.tpClasificaciones.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox8);
            this.panel6.Controls.Add(this.btnLimpiarClas);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(143, 16);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(130, 40);
            this.panel6.TabIndex = 345;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = Resources.borrartodo32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(40, 40);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnLimpiarClas
            // 
            this.btnLimpiarClas.Cursor = Cursors.Hand;
            this.btnLimpiarClas.FlatAppearance.BorderColor = Color.Gray;
            this.btnLimpiarClas.FlatAppearance.BorderSize = 0;
            this.btnLimpiarClas.FlatStyle = FlatStyle.Flat;
            this.btnLimpiarClas.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLimpiarClas.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnLimpiarClas.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarClas.Location = new Point(40, 0);
            this.btnLimpiarClas.Name = "btnLimpiarClas";
            this.btnLimpiarClas.Size = new Size(90, 40);
            this.btnLimpiarClas.TabIndex = 338;
            this.btnLimpiarClas.Text = "LIMPIAR";
            this.btnLimpiarClas.TextAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarClas.UseVisualStyleBackColor = true;
            this.btnLimpiarClas.Click += new EventHandler(this.btnLimpiarClas_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.btnBorrarClas);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(6, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 344;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = Resources.borrar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnBorrarClas
            // 
            this.btnBorrarClas.Cursor = Cursors.Hand;
            this.btnBorrarClas.FlatAppearance.BorderColor = Color.Gray;
            this.btnBorrarClas.FlatAppearance.BorderSize = 0;
            this.btnBorrarClas.FlatStyle = FlatStyle.Flat;
            this.btnBorrarClas.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBorrarClas.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnBorrarClas.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBorrarClas.Location = new Point(40, 0);
            this.btnBorrarClas.Name = "btnBorrarClas";
            this.btnBorrarClas.Size = new Size(90, 40);
            this.btnBorrarClas.TabIndex = 338;
            this.btnBorrarClas.Text = "BORRAR";
            this.btnBorrarClas.TextAlign = ContentAlignment.MiddleLeft;
            this.btnBorrarClas.UseVisualStyleBackColor = true;
            this.btnBorrarClas.Click += new EventHandler(this.btnBorrarClas_Click);
            // 
            // dgvClasificaciones
            // 
            this.dgvClasificaciones.AllowUserToAddRows = false;
            this.dgvClasificaciones.AllowUserToDeleteRows = false;
            this.dgvClasificaciones.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvClasificaciones.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.Padding = new Padding(2);
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            this.dgvClasificaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvClasificaciones.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClasificaciones.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCla1s,
            this.dgvcCla2s,
            this.dgvcIdCla1s,
            this.dgvcIdCla2s});
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.Padding = new Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvClasificaciones.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvClasificaciones.Location = new Point(6, 63);
            this.dgvClasificaciones.MultiSelect = false;
            this.dgvClasificaciones.Name = "dgvClasificaciones";
            this.dgvClasificaciones.ReadOnly = true;
            this.dgvClasificaciones.RowHeadersVisible = false;
            this.dgvClasificaciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvClasificaciones.Size = new Size(901, 357);
            this.dgvClasificaciones.TabIndex = 54;
            this.dgvClasificaciones.TabStop = false;
            // 
            // dgvcCla1s
            // 
            this.dgvcCla1s.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCla1s.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcCla1s.HeaderText = "CLA1";
            this.dgvcCla1s.MinimumWidth = 100;
            this.dgvcCla1s.Name = "dgvcCla1s";
            this.dgvcCla1s.ReadOnly = true;
            this.dgvcCla1s.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCla2s
            // 
            this.dgvcCla2s.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCla2s.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCla2s.HeaderText = "CLA2";
            this.dgvcCla2s.MinimumWidth = 100;
            this.dgvcCla2s.Name = "dgvcCla2s";
            this.dgvcCla2s.ReadOnly = true;
            this.dgvcCla2s.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdCla1s
            // 
            this.dgvcIdCla1s.HeaderText = "id cla1";
            this.dgvcIdCla1s.Name = "dgvcIdCla1s";
            this.dgvcIdCla1s.ReadOnly = true;
            this.dgvcIdCla1s.Visible = false;
            // 
            // dgvcIdCla2s
            // 
            this.dgvcIdCla2s.HeaderText = "id cla2";
            this.dgvcIdCla2s.Name = "dgvcIdCla2s";
            this.dgvcIdCla2s.ReadOnly = true;
            this.dgvcIdCla2s.Visible = false;
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.panel2);
            this.tpArticulos.Controls.Add(this.dgvArticulos);
            this.tpArticulos.Location = new Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Size = new Size(913, 426);
            this.tpArticulos.TabIndex = 2;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.btnLimpiarArticulos);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(6, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 346;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Resources.borrartodo32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnLimpiarArticulos
            // 
            this.btnLimpiarArticulos.Cursor = Cursors.Hand;
            this.btnLimpiarArticulos.FlatAppearance.BorderColor = Color.Gray;
            this.btnLimpiarArticulos.FlatAppearance.BorderSize = 0;
            this.btnLimpiarArticulos.FlatStyle = FlatStyle.Flat;
            this.btnLimpiarArticulos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLimpiarArticulos.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnLimpiarArticulos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarArticulos.Location = new Point(40, 0);
            this.btnLimpiarArticulos.Name = "btnLimpiarArticulos";
            this.btnLimpiarArticulos.Size = new Size(90, 40);
            this.btnLimpiarArticulos.TabIndex = 338;
            this.btnLimpiarArticulos.Text = "LIMPIAR";
            this.btnLimpiarArticulos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarArticulos.UseVisualStyleBackColor = true;
            this.btnLimpiarArticulos.Click += new EventHandler(this.btnLimpiarArticulos_Click);
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Control;
            dataGridViewCellStyle13.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.Padding = new Padding(2);
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcArticulos,
            this.dgvcIdArticulo});
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = SystemColors.Window;
            dataGridViewCellStyle14.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle14.Padding = new Padding(2);
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvArticulos.Location = new Point(6, 63);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulos.Size = new Size(901, 357);
            this.dgvArticulos.TabIndex = 28;
            this.dgvArticulos.TabStop = false;
            // 
            // dgvcArticulos
            // 
            this.dgvcArticulos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcArticulos.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcArticulos.HeaderText = "ARTICULOS";
            this.dgvcArticulos.MinimumWidth = 150;
            this.dgvcArticulos.Name = "dgvcArticulos";
            this.dgvcArticulos.ReadOnly = true;
            this.dgvcArticulos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcArticulos.Width = 150;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(933, 484);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnExportar);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 343;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Resources.exportar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnExportar
            // 
            this.btnExportar.Cursor = Cursors.Hand;
            this.btnExportar.FlatAppearance.BorderColor = Color.Gray;
            this.btnExportar.FlatAppearance.BorderSize = 0;
            this.btnExportar.FlatStyle = FlatStyle.Flat;
            this.btnExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnExportar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnExportar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportar.Location = new Point(40, 0);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new Size(90, 40);
            this.btnExportar.TabIndex = 338;
            this.btnExportar.Text = "PD      EXPORTAR";
            this.btnExportar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new EventHandler(this.btnExportar_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnFamilias);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(149, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 344;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Resources.articulosclasificar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnFamilias
            // 
            this.btnFamilias.Cursor = Cursors.Hand;
            this.btnFamilias.FlatAppearance.BorderColor = Color.Gray;
            this.btnFamilias.FlatAppearance.BorderSize = 0;
            this.btnFamilias.FlatStyle = FlatStyle.Flat;
            this.btnFamilias.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFamilias.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnFamilias.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFamilias.Location = new Point(40, 0);
            this.btnFamilias.Name = "btnFamilias";
            this.btnFamilias.Size = new Size(90, 40);
            this.btnFamilias.TabIndex = 338;
            this.btnFamilias.Text = "FAMILIAS";
            this.btnFamilias.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFamilias.UseVisualStyleBackColor = true;
            this.btnFamilias.Click += new EventHandler(this.btnFamilias_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnArticulos);
            this.panel5.ForeColor = Color.Gray;
            this.panel5.Location = new Point(286, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(130, 40);
            this.panel5.TabIndex = 345;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Resources.productos32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = Cursors.Hand;
            this.btnArticulos.FlatAppearance.BorderColor = Color.Gray;
            this.btnArticulos.FlatAppearance.BorderSize = 0;
            this.btnArticulos.FlatStyle = FlatStyle.Flat;
            this.btnArticulos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnArticulos.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnArticulos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnArticulos.Location = new Point(40, 0);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new Size(90, 40);
            this.btnArticulos.TabIndex = 338;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new EventHandler(this.btnArticulos_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnLimpiar);
            this.panel7.ForeColor = Color.Gray;
            this.panel7.Location = new Point(423, 12);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(130, 40);
            this.panel7.TabIndex = 346;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = Resources.borrartodo32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Cursor = Cursors.Hand;
            this.btnLimpiar.FlatAppearance.BorderColor = Color.Gray;
            this.btnLimpiar.FlatAppearance.BorderSize = 0;
            this.btnLimpiar.FlatStyle = FlatStyle.Flat;
            this.btnLimpiar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLimpiar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnLimpiar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiar.Location = new Point(40, 0);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new Size(90, 40);
            this.btnLimpiar.TabIndex = 338;
            this.btnLimpiar.Text = "LIMPIAR";
            this.btnLimpiar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiar.UseVisualStyleBackColor = true;
            this.btnLimpiar.Click += new EventHandler(this.btnLimpiar_Click);
            // 
            // frmSetRepVentas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetRepVentas";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REPORTE VENTAS";
            this.Shown += new EventHandler(this.frmSetRepVentas_Shown);
            this.KeyDown += new KeyEventHandler(this.frmSetRepVentas_KeyDown);
            ((ISupportInitialize)(this.dgvSucursales)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpReporte.ResumeLayout(false);
            this.tpReporte.PerformLayout();
            ((ISupportInitialize)(this.pbRadCostoHistorico)).EndInit();
            ((ISupportInitialize)(this.pbRadCantPorUltimoCosto)).EndInit();
            ((ISupportInitialize)(this.dgvReportes)).EndInit();
            ((ISupportInitialize)(this.pbRadMes)).EndInit();
            ((ISupportInitialize)(this.pbDia)).EndInit();
            ((ISupportInitialize)(this.pbRango)).EndInit();
            this.tpSucursales.ResumeLayout(false);
            this.tpSucursales.PerformLayout();
            ((ISupportInitialize)(this.pbTodasLasSucursales)).EndInit();
            this.tpClasificaciones.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.dgvClasificaciones)).EndInit();
            this.tpArticulos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel7.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
