/*
 * Drives a dialog that picks one cut report, a set of branches, a date filter and subtraction
 * options, then loads the report data and hands it to frmExportar. Selection state lives in the
 * controls themselves: hidden grid columns hold 0/1 flags and ids, and a PictureBox counts as
 * checked when its Image is non-null while its background shows the empty box. The Shown event
 * runs Inicializar, which fills the combo boxes and both grids before Deshacer sets the defaults,
 * so the grids must be loaded first. ExportarReporte reads that state through SetFechas,
 * ReporteSeleccionado and the branch list methods, and picks the local or the non-local data class
 * depending on whether only ClassO's branch is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmSetRepCortes : Form
    {
        claseAssortedBase ClassAb;
        /// <summary>
        /// Date mode captured by SetFechas: "mes", "dia", "rango", or empty when no date option is
        /// checked; it goes to both the data classes and the export dialog.
        /// </summary>
        private string _filtrofecha;
        /// <summary>
        /// Year and month only carry values in "mes" mode; SetFechas resets both to 0 before each
        /// export.
        /// </summary>
        private int _anio;
        private int _mes;
        /// <summary>
        /// Start and end of the date filter; in "mes" mode SetFechas leaves both at the current
        /// time.
        /// </summary>
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// _ImgCheck marks a selected grid cell or option box; _ImgBlanco fills the image cell of
        /// unselected grid rows.
        /// </summary>
        private Image _ImgCheck;
        private Image _ImgBlanco;
        /// <summary>
        /// Supplies IdSucursal and Permisos to this form; Inicializar replaces this instance with
        /// one built as claseMireDor(1).
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseCortesX ClassCx;
        private claseCortesZ ClassCz;
        private claseCortesXLocal ClassCxLoc;
        private claseCortesZLocal ClassCzLoc;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// Helper objects are created here, but no data is read until the form is shown.
        /// </summary>
        public frmSetRepCortes()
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
            ClassCz = new claseCortesZ();
            ClassCxLoc = new claseCortesXLocal();
            ClassCzLoc = new claseCortesZLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler even when a grid or
        /// picker has focus; Page Down (Keys.Next) exports just as the F1 menu shortcut does.
        /// </summary>
        private void frmSetRepCortes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Next:
                    ExportarReporte();
                    break;
            }
        }

        /// <summary>
        /// All loading happens once, when the form is first shown; Inicializar ends by resetting
        /// every selection.
        /// </summary>
        private void frmSetRepCortes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// Choosing any year or month switches the date mode to month; this also fires while
        /// Inicializar binds and presets the combo box.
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
        /// Space marks the grid's selected row as the report, replacing any report marked before.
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

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving CurrentCell under FullRowSelect makes the clicked row the selected one, which
            // MarcarSucursales reads through SelectedRows[0]; header clicks (index -1) skip this
            // and toggle whichever row is already selected.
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

        private void pbRcTodo_Click(object sender, EventArgs e)
        {
            SeleccionarRc("todo");
        }

        private void pbRcCancelados_Click(object sender, EventArgs e)
        {
            SeleccionarRc("cancelados");
        }

        private void pbRcReem_Click(object sender, EventArgs e)
        {
            SeleccionarRc("reem");
        }

        private void pbRdTodo_Click(object sender, EventArgs e)
        {
            SeleccionarRd("todo");
        }

        private void pbRdDevoluciones_Click(object sender, EventArgs e)
        {
            SeleccionarRd("devoluciones");
        }

        private void pbRdReem_Click(object sender, EventArgs e)
        {
            SeleccionarRd("reem");
        }

        #endregion <<           Eventos                 >>




        #region <<              Metodos                 >>

        private void Inicializar()
        {
            // ClassO is rebuilt here; its IdSucursal drives the default branch choice and the
            // local/non-local decision, and its Permisos feed the export permission check.
            ClassO = new claseMireDor(1);

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // SelectedValue is matched against anio_id, so the current year is preselected only if
            // ListaAniosAbajo contains it.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Both grids must be filled before Deshacer, which indexes report row 0 and searches
            // the branch rows for ClassO's branch.
            CargarReportes();
            CargarSucursales();

            Deshacer();
        }

        private void Deshacer()
        {
            // These members are static on claseTemporalv, so the reset is seen by any other code
            // reading them.
            claseTemporalv.IdCla1 = 0;
            claseTemporalv.IdCla2 = 0;
            claseTemporalv.ClaSeleccionado = 0;
            // Marks the first report as the default; this needs at least one report row, since
            // Rows[0] throws on an empty grid.
            SeleccionarReportes(0);
            // Clearing first matters because SeleccionarSucursalJalmenia only marks a row and
            // never unmarks others.
            DesSeleccionarTodasSucursales();
            SeleccionarSucursalJalmenia();
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            // Month mode also hides the FIN picker; dtpInicio keeps its value for when day or
            // range mode is chosen.
            SeleccionarRadFecha("mes");
            // "deshacer" turns on every subtraction option in both groups.
            SeleccionarRc("deshacer");
            SeleccionarRd("deshacer");

            dtpInicio.Focus();
        }

        private void ExportarReporte()
        {            
            // Without the "vercostosarticulos" permission the method returns here, before any data
            // is read.
            var permisos = ClassAv.Permisos(ClassO.Permisos, "vercostosarticulos");
            if (!permisos)
            {
                return;
            }

            var idreporte = this.ReporteSeleccionado();
            // ids is the comma string passed to the data query; ln is the same selection as a
            // list, used only for the local/non-local decision.
            var ids = this.ListaSucursalesStr();
            var ln = this.ListaSucursales();

            //FECHAS
            SetFechas();

            bool rcCancel = pbRcCancelados.Image != null;
            bool rcReem = pbRcReem.Image != null;
            bool rdDevol = pbRdDevoluciones.Image != null;
            bool rdReem = pbRdReem.Image != null;

            DataTable dt;
            // Report id 1 exports X cuts and id 2 exports Z cuts; any other id ends the method
            // without action.
            switch (idreporte)
            {
                case 1:
                    dt = new DataTable();
                    // True only when exactly one branch is marked and it is ClassO's own; e.g.
                    // marked [ClassO.IdSucursal] uses ClassCxLoc, while two marked branches or
                    // none use ClassCx.
                    var esJalmenia = ln.Count == 1 && ln[0] == ClassO.IdSucursal;
                    if (esJalmenia)
                    {
                        dt = ClassCxLoc.LeerRepCortesX(ids,_filtrofecha, _anio, _mes, _fechainicio, _fechafin);
                    }
                    else
                    {
                        dt = ClassCx.LeerRepCortesX(ids, _filtrofecha, _anio, _mes, _fechainicio, _fechafin);
                    }

                    // When DatatableWhithRows returns false the export dialog is not opened.
                    var RC = ClassAb.DatatableWhithRows(dt);
                    if (!RC)
                    {
                        return;
                    }
                    // The dialog is modal and disposed by the using block once closed; IdSucursal
                    // passed to it is ClassO's branch, not the grid selection.
                    using (var frm = new frmExportar())
                    {
                        frm.Mostrar = "repcortex";
                        frm.IdSucursal = ClassO.IdSucursal;
                        frm.DtReporte = dt;
                        frm.NombreReporte = "CORTES X";
                        frm.MesDiaRango = _filtrofecha;
                        frm.Anio = _anio;
                        frm.Mes = _mes;
                        frm.FechaInicio = _fechainicio;
                        frm.FechaFin = _fechafin;
                        frm.RestaReciboCancel = rcCancel;
                        frm.RestaReciboReem = rcReem;
                        // The article flags map as follows: DEVOLUCIONES goes to RestaArtCancel
                        // and the article REEMBOLSOS box to RestaArtReem.
                        frm.RestaArtCancel = rdDevol;
                        frm.RestaArtReem = rdReem;
                        frm.ShowDialog();
                    }
                    break;
                case 2:
                    dt = new DataTable();

                    // Same single-own-branch rule as for X cuts, choosing ClassCzLoc or ClassCz.
                    var esJalmeniaZ = ln.Count == 1 && ln[0] == ClassO.IdSucursal;
                    if (esJalmeniaZ)
                    {
                        dt = ClassCzLoc.LeerRepCortesZ(ids, _filtrofecha, _anio, _mes, _fechainicio, _fechafin);
                    }
                    else
                    {
                        dt = ClassCz.LeerRepCortesZ(ids, _filtrofecha, _anio, _mes, _fechainicio, _fechafin);
                    }

                    var RZ = ClassAb.DatatableWhithRows(dt);
                    if (!RZ)
                    {
                        return;
                    }
                    using (var frm = new frmExportar())
                    {
                        frm.Mostrar = "repcortez";
                        frm.IdSucursal = ClassO.IdSucursal;
                        frm.DtReporte = dt;
                        frm.NombreReporte = "CORTES Z";
                        frm.MesDiaRango = _filtrofecha;
                        frm.Anio = _anio;
                        frm.Mes = _mes;
                        frm.FechaInicio = _fechainicio;
                        frm.FechaFin = _fechafin;
                        frm.RestaReciboCancel = rcCancel;
                        frm.RestaReciboReem = rcReem;
                        frm.RestaArtCancel = rdDevol;
                        frm.RestaArtReem = rdReem;
                        frm.ShowDialog();
                    }
                    break;
            }

        }

        /// <summary>
        /// Works as a radio group: all three are cleared and the FIN label and picker hidden, then
        /// only the named option is checked; an unknown name leaves none checked, which SetFechas
        /// turns into an empty filter.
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

        private void SetFechas()
        {
            // Resetting first keeps values from an earlier export out of the current mode.
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            string sel = string.Empty;

            // The mode is read back from which picture box shows the check, tested in the order
            // mes, dia, rango.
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
                    // Both use SelectedValue, so they carry anio_id and mes_id from the bound
                    // tables, not the display text.
                    _anio = Convert.ToInt32(cbAnio.SelectedValue);
                    _mes = Convert.ToInt32(cbMeses.SelectedValue);
                    break;
                case "dia":
                    // Day mode uses one picker for both ends; e.g. picking 5 March gives
                    // _fechainicio = _fechafin = that value, including its time of day.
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
        /// Rebuilds the report grid from RepVentaCortes; each row gets the blank image, rep_nombre,
        /// flag 0 and rep_id in the hidden id column.
        /// </summary>
        private void CargarReportes()
        {
            this.dgvReportes.Rows.Clear();
            var dt = ClassDt.RepVentaCortes();
            foreach (DataRow dr in dt.Rows)
            {
                var Id = Convert.ToInt32(dr["rep_id"]);
                var Nombre = dr["rep_nombre"].ToString();

                // Rows.Add(1) appends one empty row, found at RowCount - 1 because
                // AllowUserToAddRows is off and no placeholder row follows it.
                this.dgvReportes.Rows.Add(1);
                var rng = this.dgvReportes.RowCount - 1;
                this.dgvReportes.Rows[rng].Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                this.dgvReportes.Rows[rng].Cells["dgvcReportes"].Value = Nombre;
                this.dgvReportes.Rows[rng].Cells["dgvcRepSelInt"].Value = 0;
                this.dgvReportes.Rows[rng].Cells["dgvcIdReporte"].Value = Id;
            }
        }

        private void MarcarReporte()
        {
            // Relies on a selected row; with none, SelectedRows[0] throws.
            var I = dgvReportes.SelectedRows[0].Index;
            SeleccionarReportes(I);
        }

        /// <summary>
        /// Single choice: every row is unmarked first, so at most one report carries flag 1.
        /// </summary>
        private void SeleccionarReportes(int renglon)
        {
            DesSeleccionarReportes();
            this.dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgCheck;
            this.dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 1;
        }

        private void DesSeleccionarReportes()
        {
            foreach (DataGridViewRow dgvRow in this.dgvReportes.Rows)
            {
                dgvRow.Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dgvRow.Cells["dgvcRepSelInt"].Value = 0;
            }
        }

        /// <summary>
        /// Returns the id of the first row whose hidden flag is 1; an empty grid returns 0.
        /// </summary>
        private int ReporteSeleccionado()
        {
            int Id = 0;
            foreach (DataGridViewRow dgvRow in this.dgvReportes.Rows)
            {
                // The flag column holds the ints 0 and 1, which Convert.ToBoolean turns into false
                // and true.
                var Seleccionado = Convert.ToBoolean(dgvRow.Cells["dgvcRepSelInt"].Value);
                Id = Convert.ToInt32(dgvRow.Cells["dgvcIdReporte"].Value);
                if (Seleccionado)
                {
                    break;
                }
            }
            return Id;
        }

        /// <summary>
        /// Same row layout as CargarReportes, using suc_id and suc_nombre from LeerSucursales.
        /// </summary>
        private void CargarSucursales()
        {
            this.dgvSucursales.Rows.Clear();
            var dt = ClassSucOLoc.LeerSucursales();
            foreach (DataRow dr in dt.Rows)
            {
                var Id = Convert.ToInt32(dr["suc_id"]);
                var Nombre = dr["suc_nombre"].ToString();

                this.dgvSucursales.Rows.Add(1);
                var rng = this.dgvSucursales.RowCount - 1;
                this.dgvSucursales.Rows[rng].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                this.dgvSucursales.Rows[rng].Cells["dgvcSucursales"].Value = Nombre;
                this.dgvSucursales.Rows[rng].Cells["dgvcSelSucInt"].Value = 0;
                this.dgvSucursales.Rows[rng].Cells["dgvcIdSucursal"].Value = Id;
            }
        }

        /// <summary>
        /// Toggles the selected row's flag and keeps the all-branches box in step with the grid.
        /// </summary>
        private void MarcarSucursales()
        {
            var I = dgvSucursales.SelectedRows[0].Index;
            var Seleccionado = Convert.ToBoolean(dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value);
            if (Seleccionado)
            {
                this.dgvSucursales.Rows[I].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                this.dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value = 0;
                // One unmarked row is enough to mean not every branch is selected.
                pbTodasLasSucursales.Image = null;
            }
            else
            {
                this.dgvSucursales.Rows[I].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                this.dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value = 1;

                // Recounts every row after marking; e.g. with 3 branches and 2 already marked,
                // marking the third gives marcados = 3 = RowCount, so the all box is checked.
                var marcados = 0;
                foreach (DataGridViewRow dgvRow in this.dgvSucursales.Rows)
                {
                    Seleccionado = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value);
                    if (Seleccionado)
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
        /// The all box's Image is its state: null means unchecked, and a click flips it and applies
        /// the new state to every row.
        /// </summary>
        private void SeleccionarTodasSucursalesPb()
        {
            if (pbTodasLasSucursales.Image == null)
            {
                pbTodasLasSucursales.Image = _ImgCheck;
                SeleccionarTodasSucursales();
            }
            else
            {
                pbTodasLasSucursales.Image = null;
                DesSeleccionarTodasSucursales();
            }
        }

        private void SeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow dgvRow in this.dgvSucursales.Rows)
            {
                dgvRow.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvRow.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        /// <summary>
        /// Clears the all box and marks only the first row whose id equals ClassO.IdSucursal; if
        /// none matches, no branch is marked.
        /// </summary>
        private void SeleccionarSucursalJalmenia()
        {
            pbTodasLasSucursales.Image = null;
            foreach (DataGridViewRow dgvRow in this.dgvSucursales.Rows)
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

        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow dgvRow in this.dgvSucursales.Rows)
            {
                dgvRow.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvRow.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        private List<int> ListaSucursales()
        {
            //Añadir solo las sucursales seleccionadas a una lista y retornar
            List<int> Ids = new List<int>();
            // Ids come out in grid order.
            foreach (DataGridViewRow dgvRow in this.dgvSucursales.Rows)
            {
                var Seleccionado = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value);
                var Id = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value);
                if (Seleccionado)
                {
                    Ids.Add(Id);
                }
            }
            return Ids;
        }

        string  ListaSucursalesStr()
        {
            // Starts with "0" so the string is never empty; e.g. with branches 3 and 7 marked it
            // returns "0,3,7", and with none marked just "0".
            string Codigos = "0";
            foreach (DataGridViewRow dgvRow in this.dgvSucursales.Rows)
            {
                var Seleccionado = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value);
                var Id = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value);
                if (Seleccionado)
                {
                    Codigos = Codigos + "," + Id.ToString();
                }
            }
            return Codigos;
        }

        private void SeleccionarRc(string seleccion)
        {
            switch (seleccion)
            {
                // Used by Deshacer to turn every option on, whatever the current state.
                case "deshacer":
                    pbRcTodo.Image = _ImgCheck;
                    pbRcCancelados.Image = _ImgCheck;
                    pbRcReem.Image = _ImgCheck;
                    break;
                case "todo":
                    if (pbRcTodo.Image == null)
                    {
                        pbRcTodo.Image = _ImgCheck;
                        pbRcCancelados.Image = _ImgCheck;
                        pbRcReem.Image = _ImgCheck;
                    }
                    else
                    {
                        pbRcTodo.Image = null;
                        pbRcCancelados.Image = null;
                        pbRcReem.Image = null;
                    }
                    break;
                case "cancelados":
                    if (pbRcCancelados.Image == null)
                    {
                        pbRcCancelados.Image = _ImgCheck;
                        pbRcTodo.Image = pbRcReem.Image == null ? null : _ImgCheck;
                    }
                    else
                    {
                        pbRcCancelados.Image = null;
                        pbRcTodo.Image = null;
                    }
                    break;
                case "reem":
                    if (pbRcReem.Image == null)
                    {
                        pbRcReem.Image = _ImgCheck;
                        pbRcTodo.Image = pbRcCancelados.Image == null ? null : _ImgCheck;
                    }
                    else
                    {
                        pbRcReem.Image = null;
                        pbRcTodo.Image = null;
                    }
                    break;
                default: //nada
                    break;
            }
        }

        private void SeleccionarRd(string seleccion)
        {
            switch (seleccion)
            {
                case "deshacer":
                    pbRdTodo.Image = _ImgCheck;
                    pbRdDevoluciones.Image = _ImgCheck;
                    pbRdReem.Image = _ImgCheck;
                    break;
                case "todo":
                    if (pbRdTodo.Image == null)
                    {
                        pbRdTodo.Image = _ImgCheck;
                        pbRdDevoluciones.Image = _ImgCheck;
                        pbRdReem.Image = _ImgCheck;
                    }
                    else
                    {
                        pbRdTodo.Image = null;
                        pbRdDevoluciones.Image = null;
                        pbRdReem.Image = null;
                    }
                    break;
                case "devoluciones":
                    if (pbRdDevoluciones.Image == null)
                    {
                        pbRdDevoluciones.Image = _ImgCheck;
                        pbRdTodo.Image = pbRdReem.Image == null ? null : _ImgCheck;
                    }
                    else
                    {
                        pbRdDevoluciones.Image = null;
                        pbRdTodo.Image = null;
                    }
                    break;
                case "reem":
                    if (pbRdReem.Image == null)
                    {
                        pbRdReem.Image = _ImgCheck;
                        pbRdTodo.Image = pbRdDevoluciones.Image == null ? null : _ImgCheck;
                    }
                    else
                    {
                        pbRdReem.Image = null;
                        pbRdTodo.Image = null;
                    }
                    break;
                default: //nada
                    break;
            }
        }

        #endregion <<            Metodos                 >>

    }
}
