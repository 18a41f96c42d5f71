/*
 * Lets the user pick one special report, a period, branches and optionally articles, runs the
 * matching ClassCx query and opens the result in frmExportar. Selection is kept in the controls: a
 * 0/1 cell per row in the report and branch grids, the check image in the period and ignore-public
 * picture boxes, and the article ids in the static claseTemporalv.ListaIdsArticulos, which
 * frmArticulos fills. Inicializar loads years, months, reports and branches once on Shown, then
 * Deshacer resets every choice. ExportarReporte needs a marked branch, fixes the period with
 * SetFechas and passes the period fields unchanged to both the query and frmExportar.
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
    /// Reportes especiales (REPORTES > ESPECIAL): unidades de los eventos de sucursal por dia de
    /// la semana, por sucursal (sacos y charolas) o por cliente, del periodo, las sucursales y los
    /// articulos escogidos en frmArticulos. Se muestran con frmExportar.
    /// </summary>
    public partial class frmSetRepEspTCDS : Form
    {
        /// <summary>
        /// Used only to check that the query returned rows before they are shown.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// The period fields are set by SetFechas at each export and handed as they are to the
        /// query and to frmExportar.
        /// </summary>
        private string _filtrofecha;
        private int _anio;
        private int _mes;
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// A picture box counts as checked when its Image is not null; this holds for the period
        /// modes, the all-branches box and pbIgnorarPublico.
        /// </summary>
        private Image _ImgCheck;
        private Image _ImgBlanco;
        /// <summary>
        /// Replaced in Inicializar by claseMireDor(1); its IdSucursal gives the default branch, the
        /// branch used for article names and the one sent to frmExportar.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseCortesX ClassCx;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        public frmSetRepEspTCDS()
        {
            _filtrofecha = string.Empty;
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassCx = new claseCortesX();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// Escape closes the form and Page Down (Keys.Next) exports, like the toolbar button.
        /// </summary>
        private void frmSetRepEspTCDS_KeyDown(object sender, KeyEventArgs e)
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

        private void frmSetRepEspTCDS_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        /// <summary>
        /// Opens the article picker; the chosen ids replace the current list only when the picker
        /// reports a selection.
        /// </summary>
        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        /// <summary>
        /// Toggles the flag passed last to the client report query; the repsacosycharolasTCDS query
        /// does not receive it.
        /// </summary>
        private void pbIgnorarPublico_Click(object sender, EventArgs e)
        {
            pbIgnorarPublico.Image = pbIgnorarPublico.Image == null ? _ImgCheck : null;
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
        /// A new year or month switches back to month mode, so the picked value is the one used.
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
                    // Space marks the selected report row and unmarks every other.
                    MarcarReporte();
                    break;
            }
        }

        private void pbTodasLasSucursales_Click(object sender, EventArgs e)
        {
            SeleccionarTodasSucursalesPb();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Setting CurrentCell moves the selection to the clicked row before MarcarSucursales
            // reads SelectedRows[0]; header clicks skip this.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        private void Inicializar()
        {
            // The terminal's branch record replaces the constructor's instance before any branch
            // id is read.
            ClassO = new claseMireDor(1);

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // Chosen by position using the current month number, while SetFechas reads the month
            // back through SelectedValue.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Reports and branches are loaded before Deshacer, which marks the first report and
            // the terminal's branch.
            CargarReportes();
            CargarSucursales();
            Deshacer();
        }

        private void Deshacer()
        {
            // The first report listed is the default choice after each reset.
            SeleccionarReportes(0);
            DesSeleccionarTodasSucursales();
            SeleccionarSucursalJalmenia();
            // A new empty list stands for every article, since ExportarReporte joins it into an
            // empty string; the article grid is cleared to match.
            claseTemporalv.ListaIdsArticulos = new List<int>();
            dgvArticulos.Rows.Clear();
            // The ignore-public option is off after a reset.
            pbIgnorarPublico.Image = null;
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            // Month mode is the default, so the month combo drives the next export.
            SeleccionarRadFecha("mes");
            tabControl1.SelectedIndex = 0;
            dtpInicio.Focus();
        }

        /// <summary>
        /// The article picker leaves the chosen ids in claseTemporalv.ListaIdsArticulos; none
        /// chosen means every article.
        /// </summary>
        private void SeleccionarArticulos()
        {
            using (frmArticulos form = new frmArticulos())
            {
                form._Seleccionar = true;
                form._SeleccionarStr = "ENVIAR\u00A0A\u00A0REPORTE";
                form.ShowDialog();
            }
            // Closing the picker without a selection keeps the earlier article list and grid
            // untouched.
            if (!claseTemporalv.Seleccionado)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            dgvArticulos.Rows.Clear();
            foreach (int idart in claseTemporalv.ListaIdsArticulos)
            {
                // Each name is loaded one article at a time for the terminal's branch, so a long
                // selection costs one load per id.
                claseArticulosaLocal articulo = new claseArticulosaLocal(idart, ClassO.IdSucursal, 1);
                dgvArticulos.Rows.Add(articulo.Nombre, idart);
            }
            Cursor = Cursors.Default;
            // Switches to the articles tab so the chosen list is visible.
            tabControl1.SelectedTab = tpArticulos;
        }

        private void ExportarReporte()
        {
            // No query runs until at least one branch is marked.
            List<int> sucursales = ListaSucursales();
            if (sucursales.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "SELECCIONAR SUCURSAL");
                return;
            }
            // SetFechas must run before the period fields are read below.
            SetFechas();

            string listasucs = string.Join(",", sucursales);
            // An empty list gives an empty string, which stands for every article.
            string listaarts = string.Join(",", claseTemporalv.ListaIdsArticulos);
            // With no report marked this is empty, no case below matches, and dt stays a new table
            // with no columns or rows.
            string reporte = ReporteSeleccionado();

            Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Both queries take the same branch, article and period values; the client one also
            // gets an empty string as its second argument and the ignore-public flag.
            switch (reporte)
            {
                case "repsacosycharolasTCDS":
                    dt = ClassCx.LeerRepEspTCDSw(listasucs, listaarts, _filtrofecha, _anio, _mes, _fechainicio, _fechafin);
                    break;
                case "reppromoclienteTCDS":
                    dt = ClassCx.LeerRepEspTCDSctepromow(listasucs, string.Empty, listaarts, _filtrofecha, _anio, _mes, _fechainicio, _fechafin,
                        pbIgnorarPublico.Image != null);
                    break;
            }
            Cursor = Cursors.Default;

            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            using (var frm = new frmExportar())
            {
                // The report's internal name picks the layout in frmExportar, and its listed name
                // is passed as NombreReporte.
                frm.Mostrar = reporte;
                frm.IdSucursal = ClassO.IdSucursal;
                frm.NombreReporte = NombreReporteSeleccionado();
                frm.DtReporte = dt;
                // In month mode the dates are still now and only year and month are set; in day
                // and range modes year and month are 0.
                frm.MesDiaRango = _filtrofecha;
                frm.Anio = _anio;
                frm.Mes = _mes;
                frm.FechaInicio = _fechainicio;
                frm.FechaFin = _fechafin;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Clears all three marks and hides the end picker, then checks only the requested mode;
        /// the end date shows only in range mode.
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
        /// Unlike the commission report, month mode here leaves both dates at now and sends year
        /// and month instead, with a month id of 0 passed through as 0.
        /// </summary>
        private void SetFechas()
        {
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            // The mode is read back from whichever picture box holds an image, month first, then
            // day, then range; if none does, the filter is empty.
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

        private void CargarReportes()
        {
            dgvReportes.Rows.Clear();
            // rep_id 1 becomes repsacosycharolasTCDS and every other id becomes
            // reppromoclienteTCDS; this internal name selects both the query and the frmExportar
            // layout.
            DataTable dt = ClassDt.RepEspDALSALOR();
            foreach (DataRow dr in dt.Rows)
            {
                int idrep = Convert.ToInt32(dr["rep_id"]);
                dgvReportes.Rows.Add(1);
                int renglon = dgvReportes.RowCount - 1;
                dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dgvReportes.Rows[renglon].Cells["dgvcReportes"].Value = dr["rep_nombre"].ToString();
                dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 0;
                dgvReportes.Rows[renglon].Cells["dgvcIdReporte"].Value = idrep == 1 ? "repsacosycharolasTCDS" : "reppromoclienteTCDS";
            }
        }

        private void MarcarReporte()
        {
            SeleccionarReportes(dgvReportes.SelectedRows[0].Index);
        }

        /// <summary>
        /// Works like a radio group: every row is unmarked, then only the given row is marked, so
        /// ReporteSeleccionado finds at most one.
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
        /// The internal name of the marked report.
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

        /// <summary>
        /// Reads the same marked row as ReporteSeleccionado but returns the listed name, or an
        /// empty string when none is marked.
        /// </summary>
        private string NombreReporteSeleccionado()
        {
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["dgvcRepSelInt"].Value))
                {
                    return dr.Cells["dgvcReportes"].Value.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Each branch row starts unmarked, with its id in dgvcIdSucursal for ListaSucursales to
        /// read.
        /// </summary>
        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            var dt = ClassSucOLoc.LeerSucursales();
            foreach (DataRow dr in dt.Rows)
            {
                var Id = Convert.ToInt32(dr["suc_id"]);
                var Nombre = dr["suc_nombre"].ToString();

                dgvSucursales.Rows.Add(1);
                var rng = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[rng].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[rng].Cells["dgvcSucursales"].Value = Nombre;
                dgvSucursales.Rows[rng].Cells["dgvcSelSucInt"].Value = 0;
                dgvSucursales.Rows[rng].Cells["dgvcIdSucursal"].Value = Id;
            }
        }

        /// <summary>
        /// Toggles the selected row; unmarking clears the all-branches check, and marking sets it
        /// once the count of marked rows reaches RowCount, for example 3 of 3.
        /// </summary>
        private void MarcarSucursales()
        {
            var I = dgvSucursales.SelectedRows[0].Index;
            var Seleccionado = Convert.ToBoolean(dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value);
            if (Seleccionado)
            {
                dgvSucursales.Rows[I].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value = 0;
                pbTodasLasSucursales.Image = null;
            }
            else
            {
                dgvSucursales.Rows[I].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value = 1;

                var marcados = 0;
                foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
                {
                    if (Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value))
                    {
                        marcados++;
                    }
                }
                if (marcados == dgvSucursales.RowCount)
                {
                    pbTodasLasSucursales.Image = _ImgCheck;
                }
            }
        }

        /// <summary>
        /// Toggles on the all-branches check: when it is off every row is marked, when it is on
        /// every row is unmarked.
        /// </summary>
        private void SeleccionarTodasSucursalesPb()
        {
            if (pbTodasLasSucursales.Image == null)
            {
                pbTodasLasSucursales.Image = _ImgCheck;
                foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
                {
                    dgvRow.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    dgvRow.Cells["dgvcSelSucInt"].Value = 1;
                }
            }
            else
            {
                pbTodasLasSucursales.Image = null;
                DesSeleccionarTodasSucursales();
            }
        }

        /// <summary>
        /// Marks only the first row with the terminal's branch id and clears the all-branches check
        /// without unmarking others, which is why Deshacer clears the grid first.
        /// </summary>
        private void SeleccionarSucursalJalmenia()
        {
            pbTodasLasSucursales.Image = null;
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                var Id = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value);
                if (Id == ClassO.IdSucursal)
                {
                    dgvRow.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    dgvRow.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        /// <summary>
        /// Unmarks every row but leaves the all-branches check alone; callers clear it themselves.
        /// </summary>
        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                dgvRow.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvRow.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Marked branch ids in grid order; an empty list stops the export.
        /// </summary>
        private List<int> ListaSucursales()
        {
            List<int> Ids = new List<int>();
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                if (Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value))
                {
                    Ids.Add(Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value));
                }
            }
            return Ids;
        }

        #endregion <<            Metodos                 >>
    }
}
