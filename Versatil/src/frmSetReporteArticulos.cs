/*
 * Collects the options for an article report, queries the data and hands the resulting table to
 * frmExportar for display. When the form is shown, Inicializar fills the year, month, branch and
 * warehouse lists and the reports grid, then Deshacer resets everything to defaults. The user
 * marks one report and picks either classifications or articles, which exclude each other. The
 * classifications come back through a temporary store read via ClassS, and the articles through
 * the static claseTemporalv.ListaIdsArticulos. Check boxes are PictureBoxes whose Image being
 * non-null means checked. ExportarReporte must call SetFechas first, then joins the chosen ids
 * into comma-separated strings, runs the query that matches the report name, totals stock, cost
 * and price, and opens frmExportar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Reportes de articulos (REPORTES > ARTICULOS): precios y existencias, existencias,
    /// existencias minimo/maximo, ultima venta/compra, inventario costeado y ventas y existencias,
    /// de una sucursal y almacen, de las clasificaciones (frmArticulosClaSelMultiple) o articulos
    /// (frmArticulos) escogidos, con filtro de existencia y orden. Se muestran con frmExportar.
    /// </summary>
    public partial class frmSetReporteArticulos : Form
    {
        /// <summary>
        /// Used to test whether a grid or a DataTable has rows before acting on it.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// Holds "mes", "dia", "rango" or empty, as set by SetFechas, and goes to the sales report
        /// query and to frmExportar.
        /// </summary>
        private string _filtrofecha;
        /// <summary>
        /// Year and month are filled only in month mode; otherwise SetFechas leaves them at 0.
        /// </summary>
        private int _anio;
        private int _mes;
        /// <summary>
        /// Start and end dates are read from the pickers only in day or range mode; otherwise they
        /// are the current time.
        /// </summary>
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// These images also carry state: a toggle PictureBox with _ImgCheck is checked, and a
        /// report row with _ImgCheck also has 1 in its hidden flag column.
        /// </summary>
        private Image _ImgCheck;
        private Image _ImgBlanco;
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseAlmacenesaLocal ClassAlmLoc;
        private claseArticulosa ClassArt;
        /// <summary>
        /// Branch-level settings, rebuilt when the branch changes; at export they supply
        /// OcultarPaquetes and InventarioBinario.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseSpeculum ClassS;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// The helpers start with parameterless constructors; Inicializar later replaces ClassO and
        /// ClassAmbArtLoc with loaded instances once the form is shown.
        /// </summary>
        public frmSetReporteArticulos()
        {
            _filtrofecha = string.Empty;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassAlmLoc = new claseAlmacenesaLocal();
            ClassArt = new claseArticulosa();
            ClassAmbArtLoc = new claseAmbArtLocal();
            ClassS = new claseSpeculum();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// Escape closes the form and Page Down (Keys.Next) exports, the same as the menu items.
        /// </summary>
        private void frmSetReporteArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    ExportarReporte();
                    break;
            }
        }

        private void frmSetReporteArticulos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolFamilias_Click(object sender, EventArgs e)
        {
            SeleccionarClasificacion();
        }

        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbRadMes_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void pbDia_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("dia");
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("rango");
        }

        /// <summary>
        /// Changing the year or the month switches the date filter to month mode, so choosing a
        /// month implies filtering by it.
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

        private void dgvReportes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarReporte();
                    break;
            }
        }

        private void pbExiPositiva_Click(object sender, EventArgs e)
        {
            // Each click flips the image between _ImgCheck and null, which ExportarReporte reads
            // as the flag.
            pbExiPositiva.Image = pbExiPositiva.Image == null ? _ImgCheck : null;
        }

        private void pbExiCero_Click(object sender, EventArgs e)
        {
            pbExiCero.Image = pbExiCero.Image == null ? _ImgCheck : null;
        }

        private void pbExiNegativa_Click(object sender, EventArgs e)
        {
            pbExiNegativa.Image = pbExiNegativa.Image == null ? _ImgCheck : null;
        }

        private void pbSepararCla2_Click(object sender, EventArgs e)
        {
            pbSepararCla2.Image = pbSepararCla2.Image == null ? _ImgCheck : null;
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reacts only when the user changes the combo, so that the data binding in Inicializar
            // and the value set in Deshacer do not rebuild the settings; Deshacer rebuilds them
            // itself.
            if (ActiveControl == cbSucursales)
            {
                ClassAmbArtLoc = new claseAmbArtLocal(Convert.ToInt32(cbSucursales.SelectedValue));
            }
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            // Year list, with the current year preselected by value.
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedIndex = DateTime.Now.Month;

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, false);

            // Row 0 of the warehouse list stands for all of them.
            DataTable almacenes = ClassAlmLoc.ListaAlmacenes();
            DataTable lista = new DataTable();
            lista.Columns.Add("alm_id", typeof(int));
            lista.Columns.Add("alm_nombre", typeof(string));
            lista.Rows.Add(0, "TODOS");
            foreach (DataRow dr in almacenes.Rows)
            {
                lista.Rows.Add(Convert.ToInt32(dr["alm_id"]), dr["alm_nombre"].ToString());
            }
            cbAlmacenes.DisplayMember = "alm_nombre";
            cbAlmacenes.ValueMember = "alm_id";
            cbAlmacenes.DataSource = lista;

            // Reports must be loaded before Deshacer, because Deshacer marks row 0 of dgvReportes,
            // and that row must exist.
            CargarReportes();
            Deshacer();
        }

        /// <summary>
        /// Returns every option to its default: first report marked, login branch, all warehouses,
        /// no stock filters, first sort options, no classifications or articles, today's dates,
        /// month mode and the first tab.
        /// </summary>
        private void Deshacer()
        {
            SeleccionarReportes(0);
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            cbAlmacenes.SelectedIndex = 0;
            pbExiPositiva.Image = null;
            pbExiCero.Image = null;
            pbExiNegativa.Image = null;
            pbSepararCla2.Image = null;
            cbOrdenar.SelectedIndex = 0;
            cbModo.SelectedIndex = 0;
            LimpiarClas();
            LimpiarArticulos();
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            SeleccionarRadFecha("mes");
            tabControl1.SelectedIndex = 0;
        }

        private void LimpiarClas()
        {
            // Clears the temporary classification selection that SeleccionarClasificacion reads
            // back after its dialog.
            ClassS.DeleteTempSeleccionarClas();
            dgvClasificaciones.Rows.Clear();
        }

        private void LimpiarArticulos()
        {
            // The static list is replaced with an empty one; ExportarReporte joins it, so an empty
            // list sends an empty article string.
            claseTemporalv.ListaIdsArticulos = new List<int>();
            dgvArticulos.Rows.Clear();
        }

        /// <summary>
        /// Classifications and articles exclude each other: choosing one clears the other.
        /// </summary>
        private void SeleccionarClasificacion()
        {
            // The dialog stores its choices in the temporary store. The grid is rebuilt from that
            // store however the dialog closed, and the articles are cleared every time.
            using (frmArticulosClaSelMultiple form = new frmArticulosClaSelMultiple())
            {
                form.ShowDialog();
            }
            LimpiarArticulos();
            dgvClasificaciones.Rows.Clear();
            foreach (DataRow dr in ClassS.LeerTempSeleccionarCla1Cla2().Rows)
            {
                // The hidden third column keeps the cla2 id that ExportarReporte joins into the
                // classification filter.
                dgvClasificaciones.Rows.Add(dr["temp_cla1"].ToString(), dr["temp_cla2"].ToString(), Convert.ToInt32(dr["temp_idcla2"]));
            }
            if (ClassAb.GridWhithRows(dgvClasificaciones))
            {
                tabControl1.SelectedTab = tpClasificaciones;
            }
        }

        private void SeleccionarArticulos()
        {
            using (frmArticulos form = new frmArticulos())
            {
                // Opens the article list in selection mode, with a button caption written with
                // non-breaking spaces.
                form._Seleccionar = true;
                form._SeleccionarStr = "ENVIAR\u00A0A\u00A0REPORTE";
                form.ShowDialog();
            }
            // When nothing was sent, the earlier articles and classifications stay as they were.
            if (!claseTemporalv.Seleccionado)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            LimpiarClas();
            dgvArticulos.Rows.Clear();
            foreach (int idart in claseTemporalv.ListaIdsArticulos)
            {
                // Loads each article to get its name, one lookup per id, which is why the wait
                // cursor is shown.
                claseArticulosaLocal articulo = new claseArticulosaLocal(idart, ClassO.IdSucursal, 1);
                dgvArticulos.Rows.Add(articulo.Nombre, idart);
            }
            Cursor = Cursors.Default;
            tabControl1.SelectedTab = tpArticulos;
        }

        private void ExportarReporte()
        {
            // Refreshes the date fields from the current date mode before anything reads them.
            SetFechas();

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idalmacen = Convert.ToInt32(cbAlmacenes.SelectedValue);
            string sucursales = idsucursal.ToString();
            string almacenes = idalmacen > 0 ? idalmacen.ToString() : ListaAlmacenesStr();
            List<string> cla2s = new List<string>();
            List<string> nombrescla = new List<string>();
            foreach (DataGridViewRow dr in dgvClasificaciones.Rows)
            {
                cla2s.Add(dr.Cells["dgvcIdCla2"].Value.ToString());
                nombrescla.Add(dr.Cells["dgvcCla2"].Value.ToString());
            }
            // Selected cla2 ids become, for example, "12,15". The shown label falls back to
            // "TODAS" when the grid is empty.
            string cla2str = string.Join(",", cla2s);
            string clasificaciones = nombrescla.Count > 0 ? string.Join(", ", nombrescla) : "TODAS";
            string articulos = string.Join(",", claseTemporalv.ListaIdsArticulos);
            bool exipositiva = pbExiPositiva.Image != null;
            bool exicero = pbExiCero.Image != null;
            bool exinegativa = pbExiNegativa.Image != null;
            // The stock filter applies if any of the three boxes is checked.
            bool filtrar = exipositiva || exicero || exinegativa;
            bool separarcla2 = pbSepararCla2.Image != null;
            // Maps the sort combo position to a column name, so cbOrdenar must hold exactly these
            // three entries in this order; an index of -1 or above 2 throws.
            string ordenarpor = new[] { "artnombre", "artprecio", "artcosto" }[cbOrdenar.SelectedIndex];
            // The sort direction is passed as the combo's display text.
            string ordenarmodo = cbModo.Text;
            bool ocultarpaquetes = ClassAmbArtLoc.OcultarPaquetes;
            string reporte = ReporteSeleccionado();

            Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // A report name that matches no case, including the empty string from
            // ReporteSeleccionado, leaves dt as an empty table and ends in the "NO HAY
            // INFORMACION" alert.
            switch (reporte)
            {
                case "reparts_preciosyexistencias":
                case "reparts_existencias":
                case "reparts_inventariocosteado":
                    // These three reports share one query; frmExportar tells them apart through
                    // Mostrar.
                    dt = ClassArt.LeerArticulosFiltradosInventarioReporte(sucursales, almacenes, cla2str, articulos, 1, filtrar,
                        exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2);
                    break;
                case "reparts_existenciasminmax":
                    // The min/max query takes the single warehouse id, which may be 0, instead of
                    // the expanded list.
                    dt = ClassArt.LeerArticulosFiltradosInventarioMinMaxReporte(sucursales, cla2str, articulos, idalmacen, filtrar,
                        exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2);
                    break;
                case "reparts_ultimaventacompra":
                    // Last sale and purchase uses only the branch, classifications, articles and
                    // the package setting; warehouse, stock filters and sort order are not passed.
                    dt = ClassArt.LeerArticulosUltimaCompraVenta(idsucursal, 1, cla2str, articulos, ocultarpaquetes);
                    break;
                case "reparts_ventasyexistencias":
                    dt = ClassArt.LeerArticulosFiltradosInventarioReporte(sucursales, almacenes, cla2str, articulos, 1, filtrar,
                        exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2,
                        _filtrofecha, _anio, _mes, _fechainicio, _fechainicio, _fechafin);
                    break;
            }
            Cursor = Cursors.Default;

            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            // Totals are computed only when the result has an existence column; a null existence
            // counts as 0. Cost and price totals are added only when spre_costounidad is present.
            // For example, an existence of 4 with a unit cost of 2.5 and a price of 3 adds 10 to
            // cost and 12 to price.
            decimal totalexistencias = 0;
            decimal totalcosto = 0;
            decimal totalprecio = 0;
            if (dt.Columns.Contains("exi_existencia"))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    decimal existencia = dr["exi_existencia"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["exi_existencia"]);
                    totalexistencias += existencia;
                    if (dt.Columns.Contains("spre_costounidad"))
                    {
                        totalcosto += existencia * Convert.ToDecimal(dr["spre_costounidad"]);
                        totalprecio += existencia * Convert.ToDecimal(dr["spre_precio"]);
                    }
                }
            }

            // Branch, warehouse and month labels come from the combos' text. The month name is
            // passed even when month mode is off.
            using (var frm = new frmExportar())
            {
                frm.Mostrar = reporte;
                frm.IdSucursal = idsucursal;
                frm.DtReporte = dt;
                frm.Sucursal = cbSucursales.Text;
                frm.Almacen = cbAlmacenes.Text;
                frm.Clasificaciones = clasificaciones;
                frm.InventarioBinario = ClassAmbArtLoc.InventarioBinario;
                frm.SepararCla2 = separarcla2;
                frm.TotalExistencias = totalexistencias;
                frm.TotalCosto = totalcosto;
                frm.TotalPrecio = totalprecio;
                frm.MesDiaRango = _filtrofecha;
                frm.Anio = _anio;
                frm.MesNombre = cbMeses.Text;
                frm.FechaDia = _fechainicio;
                frm.FechaInicio = _fechainicio;
                frm.FechaFin = _fechafin;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Collects every warehouse id above 0 from the combo's table and returns "0" when there is
        /// none.
        /// </summary>
        private string ListaAlmacenesStr()
        {
            List<string> ids = new List<string>();
            foreach (DataRow dr in ((DataTable)cbAlmacenes.DataSource).Rows)
            {
                int id = Convert.ToInt32(dr["alm_id"]);
                if (id > 0)
                {
                    ids.Add(id.ToString());
                }
            }
            return ids.Count > 0 ? string.Join(",", ids) : "0";
        }

        /// <summary>
        /// Clears all three date options, then checks the requested one; the end date is shown only
        /// for a range. An unknown value leaves none checked, and SetFechas then yields an empty
        /// filter.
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
                case "mes":
                    pbRadMes.Image = _ImgCheck;
                    break;
                case "dia":
                    pbDia.Image = _ImgCheck;
                    break;
                case "rango":
                    pbRango.Image = _ImgCheck;
                    lblFin.Visible = true;
                    dtpFin.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Resets the date fields, then picks the mode from whichever option image is set, checking
        /// month, then day, then range. In day mode the start and end are the same picker value.
        /// </summary>
        private void SetFechas()
        {
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            string sel = string.Empty;
            if (pbRadMes.Image != null)
            {
                sel = "mes";
            }
            else if (pbDia.Image != null)
            {
                sel = "dia";
            }
            else if (pbRango.Image != null)
            {
                sel = "rango";
            }
            _filtrofecha = sel;
            switch (_filtrofecha)
            {
                case "mes":
                    _anio = Convert.ToInt32(cbAnio.SelectedValue);
                    _mes = Convert.ToInt32(cbMeses.SelectedValue);
                    break;
                case "dia":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpInicio.Value;
                    break;
                case "rango":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpFin.Value;
                    break;
            }
        }

        /// <summary>
        /// Each report row starts unmarked, with a blank image and flag 0, and keeps its internal
        /// name in a hidden column; ReporteSeleccionado returns that name to the switch in
        /// ExportarReporte.
        /// </summary>
        private void CargarReportes()
        {
            dgvReportes.Rows.Clear();
            DataTable dt = ClassDt.RepArticulos();
            foreach (DataRow dr in dt.Rows)
            {
                dgvReportes.Rows.Add(1);
                int renglon = dgvReportes.RowCount - 1;
                dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dgvReportes.Rows[renglon].Cells["dgvcReportes"].Value = dr["rep_nombre"].ToString();
                dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 0;
                dgvReportes.Rows[renglon].Cells["dgvcIdReporte"].Value = dr["rep_nombreinterno"].ToString();
            }
        }

        /// <summary>
        /// Needs a selected row, since SelectedRows[0] is read without a check.
        /// </summary>
        private void MarcarReporte()
        {
            SeleccionarReportes(dgvReportes.SelectedRows[0].Index);
        }

        /// <summary>
        /// Keeps exactly one report marked by clearing every row before marking the given one;
        /// renglon must be a valid row index.
        /// </summary>
        private void SeleccionarReportes(int renglon)
        {
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                dr.Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dr.Cells["dgvcRepSelInt"].Value = 0;
            }
            dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgCheck;
            dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 1;
        }

        /// <summary>
        /// Returns the internal name of the first row whose flag converts to true (1), or empty
        /// when none is marked.
        /// </summary>
        private string ReporteSeleccionado()
        {
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["dgvcRepSelInt"].Value))
                {
                    return dr.Cells["dgvcIdReporte"].Value.ToString();
                }
            }
            return string.Empty;
        }

        #endregion <<            Metodos                 >>
    }
}
