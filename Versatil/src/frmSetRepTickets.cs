/*
 * Collects the filters for a receipts report and hands the resulting table to frmExportar.
 * Inicializar, run on Shown, fills the year and month combos and the branch grid, then Deshacer
 * sets the defaults; the event handlers only route clicks and keys to the methods below. Checked
 * state is kept as images: a picture box counts as checked when its Image is not null, and each
 * branch row carries a 0/1 cell that ListaSucursales reads. ExportarReporte runs SetFechas first,
 * which fills the shared period fields, then reads through the local or the other ticket class,
 * drops rows of other receipt types and builds the live and cancelled totals with TotalesFormas.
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
    /// Reporte de recibos (REPORTES > RECIBOS): periodo (mes, dia o rango), sucursales, tipo de
    /// recibo, cancelados, y clientes o recibos escogidos en frmClientes / frmTickets, que los
    /// regresan por _ListClientes / _ListRecibos con _Respuesta. Exporta la lista con
    /// frmExportar ("reprecibo_lista") y los totales por forma de pago.
    /// </summary>
    public partial class frmSetRepTickets : Form
    {
        /// <summary>
        /// Used here only to check that the read table has rows before exporting.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// Period mode passed to LeerTicketsRep: "mes", "dia", "rango", or empty when no period
        /// picture is checked; only SetFechas writes it.
        /// </summary>
        private string _filtrofecha;
        /// <summary>
        /// Year and month are set only in month mode and stay 0 in the others; a month of 0 makes
        /// SetFechas span the whole year.
        /// </summary>
        private int _anio;
        private int _mes;
        /// <summary>
        /// Period bounds sent to the reader and to frmExportar; SetFechas resets them to now before
        /// each export.
        /// </summary>
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// The check and blank images double as the check state of the picture boxes and of the
        /// grid's image column; the grid's 0/1 cell, not the image, is what the code reads back.
        /// </summary>
        private Image _ImgCheck;
        private Image _ImgBlanco;
        /// <summary>
        /// Replaced in Inicializar by claseMireDor(1); its IdSucursal is the branch marked by
        /// default and the one that allows a local read.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// ClassTic and ClassTicLoc are called with the same LeerTicketsRep arguments;
        /// ExportarReporte picks one per export.
        /// </summary>
        private claseTicketsa ClassTic;
        private claseTicketsaLocal ClassTicLoc;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// Written by frmClientes and frmTickets while their dialog is open; LimpiarClientes and
        /// LimpiarRecibos swap in new empty lists.
        /// </summary>
        public List<modClientes> _ListClientes { get; set; }
        public List<modRecibos> _ListRecibos { get; set; }
        /// <summary>
        /// Set false before each selection dialog; the grids are refilled only when the child form
        /// leaves it true.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmSetRepTickets()
        {
            _filtrofecha = string.Empty;
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            _ListClientes = new List<modClientes>();
            _ListRecibos = new List<modRecibos>();
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTic = new claseTicketsa();
            ClassTicLoc = new claseTicketsaLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// Escape closes the form and Page Down (Keys.Next) exports with the current filters.
        /// </summary>
        private void frmSetRepTickets_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// All loading and the defaults are applied here, once, when the form is first shown.
        /// </summary>
        private void frmSetRepTickets_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarClientes();
        }

        private void toolRecibos_Click(object sender, EventArgs e)
        {
            SeleccionarRecibos();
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
        /// Picking a year or month switches the period mode back to month; these handlers also fire
        /// while Inicializar binds the combos.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        /// <summary>
        /// Toggles the cancelled-receipts flag, which ExportarReporte reads as Image != null.
        /// </summary>
        private void pbCancelados_Click(object sender, EventArgs e)
        {
            pbCancelados.Image = pbCancelados.Image == null ? _ImgCheck : null;
        }

        private void pbTodasLasSucursales_Click(object sender, EventArgs e)
        {
            SeleccionarTodasSucursalesPb();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving CurrentCell to the clicked cell makes that row the one MarcarSucursales reads
            // from SelectedRows; a header click (index -1) skips the move and toggles the row
            // already selected.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Space toggles the selected branch row, the same as a click.
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }

        private void btnQuitarClientes_Click(object sender, EventArgs e)
        {
            LimpiarClientes();
        }

        private void btnQuitarRecibos_Click(object sender, EventArgs e)
        {
            LimpiarRecibos();
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        /// <summary>
        /// Order matters: ClassO is replaced first so the own branch is known, and the branch grid
        /// is filled before Deshacer marks that branch.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // Selects the current year only if ListaAniosAbajo includes it.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // Selected by index with the month number, unlike cbAnio, which is selected by value;
            // in the third month index 3 is selected.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            CargarSucursales();
            Deshacer();
        }

        /// <summary>
        /// Back to the defaults: only this branch, every receipt type, no cancelled receipts, no
        /// client or receipt chosen, today's dates in month mode.
        /// </summary>
        private void Deshacer()
        {
            // Every row is cleared first because SeleccionarSucursalJalmenia only marks the own
            // branch and never unmarks the others.
            DesSeleccionarTodasSucursales();
            SeleccionarSucursalJalmenia();
            // Index 0 keeps every receipt type: ExportarReporte filters by type only when the
            // index is above 0.
            cbTipo.SelectedIndex = 0;
            pbCancelados.Image = null;
            LimpiarClientes();
            LimpiarRecibos();
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            // Also hides the end-date picker, which only range mode shows.
            SeleccionarRadFecha("mes");
            tabControl1.SelectedIndex = 0;
            dtpInicio.Focus();
        }

        /// <summary>
        /// frmClientes hands the marked clients back through _ListClientes when its owner is this
        /// form; a new choice replaces the list.
        /// </summary>
        private void SeleccionarClientes()
        {
            // Reset first, so closing the child without confirming leaves the grid as it was.
            _Respuesta = false;
            using (frmClientes frm = new frmClientes())
            {
                // AddOwnedForm makes this form the child's owner for the dialog; the owned link is
                // dropped once ShowDialog returns.
                AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = "frmSetRepTickets";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            if (!_Respuesta)
            {
                return;
            }
            // A new choice replaces the grid contents instead of adding to them.
            dgvClientes.Rows.Clear();
            foreach (modClientes cte in _ListClientes)
            {
                dgvClientes.Rows.Add(cte.Cliente, cte.IdCliente);
            }
            tabControl1.SelectedTab = tpClientes;
        }

        /// <summary>
        /// frmTickets hands the marked receipts back through _ListRecibos. Chosen receipts are the
        /// whole report: the other filters are not applied to them.
        /// </summary>
        private void SeleccionarRecibos()
        {
            _Respuesta = false;
            using (frmTickets frm = new frmTickets())
            {
                AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = "frmSetRepTickets";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            if (!_Respuesta)
            {
                return;
            }
            dgvRecibos.Rows.Clear();
            foreach (modRecibos rec in _ListRecibos)
            {
                // Only display values go into the grid; ListaRecibosStr reads IdSucursal,
                // IdTerminal and IdRecibo from _ListRecibos itself.
                dgvRecibos.Rows.Add(rec.Folio, rec.Sucursal, rec.Terminal, rec.Fecha, rec.Total, rec.Moneda);
            }
            tabControl1.SelectedTab = tpRecibos;
        }

        private void LimpiarClientes()
        {
            // Assigning a new list leaves any list object handed in by the child form untouched.
            _ListClientes = new List<modClientes>();
            dgvClientes.Rows.Clear();
        }

        private void LimpiarRecibos()
        {
            _ListRecibos = new List<modRecibos>();
            dgvRecibos.Rows.Clear();
        }

        private void ExportarReporte()
        {
            // An empty branch selection is accepted only when receipts were chosen.
            List<int> sucursales = ListaSucursales();
            if (sucursales.Count == 0 && _ListRecibos.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "SELECCIONAR SUCURSAL");
                return;
            }

            // SetFechas must run here, before the read, to fill _filtrofecha, _anio, _mes and both
            // dates.
            SetFechas();

            string recibos = ListaRecibosStr();
            // Branch ids as a comma list: branches 1 and 3 give "1,3"; empty when none is marked.
            string sucursalesstr = string.Join(",", sucursales);
            // Client ids become a comma list the same way, for example "15,22"; no clients give an
            // empty string.
            List<string> idsclientes = new List<string>();
            foreach (modClientes cte in _ListClientes)
            {
                idsclientes.Add(cte.IdCliente.ToString());
            }
            string clientes = string.Join(",", idsclientes);
            bool cancelados = pbCancelados.Image != null;

            Cursor = Cursors.WaitCursor;
            DataTable dt;
            // The terminal's own database answers when only this branch is asked for and no
            // receipt of another branch was chosen; anything else goes to the cloud.
            bool local = sucursales.Count <= 1 && (sucursales.Count == 0 || sucursales[0] == ClassO.IdSucursal)
                && _ListRecibos.TrueForAll(r => r.IdSucursal == ClassO.IdSucursal);
            // Worked cases with own branch 2: branches [2] and no receipts read locally; [] with
            // receipts all of branch 2 read locally (TrueForAll is true on an empty list); [2,5],
            // or any receipt of branch 5, read through ClassTic.
            if (local)
            {
                // Both readers get the same arguments; only the object that reads differs.
                dt = ClassTicLoc.LeerTicketsRep(recibos, sucursalesstr, string.Empty, clientes, string.Empty, string.Empty, string.Empty, string.Empty,
                    cancelados, _filtrofecha, _anio, _mes, _fechainicio, _fechainicio, _fechafin, false, 0, 0);
            }
            else
            {
                dt = ClassTic.LeerTicketsRep(recibos, sucursalesstr, string.Empty, clientes, string.Empty, string.Empty, string.Empty, string.Empty,
                    cancelados, _filtrofecha, _anio, _mes, _fechainicio, _fechainicio, _fechafin, false, 0, 0);
            }
            Cursor = Cursors.Default;
            // The receipt type chosen is kept here, out of the SQL text.
            foreach (DataRow dr in dt.Select())
            {
                // dt.Select() returns an array of the rows, so removing from dt.Rows inside this
                // loop does not break the enumeration the way iterating dt.Rows directly would.
                // Index 0 keeps every type; otherwise a row stays only when tic_tipoticket equals
                // the combo text exactly.
                if (cbTipo.SelectedIndex > 0 && dr["tic_tipoticket"].ToString() != cbTipo.Text) { dt.Rows.Remove(dr); }
            }

            // The check comes after the type filter, so a read whose rows were all of other types
            // also ends in NO HAY INFORMACION.
            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            using (var frm = new frmExportar())
            {
                frm.Mostrar = "reprecibo_lista";
                frm.IdSucursal = ClassO.IdSucursal;
                frm.DtReporte = dt;
                frm.FechaInicio = _fechainicio;
                frm.FechaFin = _fechafin;
                // Both totals use the table after the type filter; the cancelled string is empty
                // when no row has status 0.
                frm.TotalFormas = TotalesFormas(dt, 1);
                frm.TotalFormasCancel = TotalesFormas(dt, 0);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The chosen receipts as the WHERE condition LeerTicketsRep takes in place of the other
        /// filters: one (branch, terminal, id) triple per receipt, joined by OR.
        /// </summary>
        private string ListaRecibosStr()
        {
            List<string> condiciones = new List<string>();
            foreach (modRecibos rec in _ListRecibos)
            {
                // A receipt of branch 2, terminal 1, id 40 becomes "(tic_idsucursal = 2 AND
                // tic_idterminal = 1 AND tic_id = 40)".
                condiciones.Add("(tic_idsucursal = " + rec.IdSucursal.ToString() + " AND tic_idterminal = " + rec.IdTerminal.ToString()
                    + " AND tic_id = " + rec.IdRecibo.ToString() + ")");
            }
            // Two receipts give "((...) OR (...))"; no receipts give an empty string.
            return condiciones.Count > 0 ? "(" + string.Join(" OR ", condiciones) + ")" : string.Empty;
        }

        /// <summary>
        /// Total of the receipts of one status (1 live, 0 cancelled) per payment form and
        /// currency, one line each, for example "EFECTIVO MXN: 1,250.00".
        /// </summary>
        private string TotalesFormas(DataTable dt, int status)
        {
            // orden keeps the keys in first-seen order for the output, since Dictionary
            // enumeration order is not guaranteed; formas caches one description per payment id,
            // so each id is looked up once per call.
            Dictionary<string, decimal> totales = new Dictionary<string, decimal>();
            List<string> orden = new List<string>();
            Dictionary<int, string> formas = new Dictionary<int, string>();
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToInt32(dr["tic_status"]) != status)
                {
                    continue;
                }
                // A null payment id is grouped as 0.
                int idforma = dr["tic_idformapago"] == DBNull.Value ? 0 : Convert.ToInt32(dr["tic_idformapago"]);
                if (!formas.ContainsKey(idforma))
                {
                    claseCatFormaDePagoLocal forma = new claseCatFormaDePagoLocal(idforma);
                    // An empty description falls back to "SIN FORMA DE PAGO".
                    formas[idforma] = forma.DescripcionInterna.Length > 0 ? forma.DescripcionInterna : "SIN FORMA DE PAGO";
                }
                // The key joins description and currency, so the same payment form in two
                // currencies gives two lines.
                string clave = formas[idforma] + " " + dr["tic_moneda"].ToString();
                if (!totales.ContainsKey(clave))
                {
                    totales[clave] = 0;
                    orden.Add(clave);
                }
                // Two EFECTIVO MXN rows of 100 and 0.5 add up to 100.5 under one key.
                totales[clave] += Convert.ToDecimal(dr["tic_total"]);
            }
            List<string> lineas = new List<string>();
            foreach (string clave in orden)
            {
                // The format keeps at least one integer digit and two decimals: 100.5 prints as
                // "100.50" and 0.5 as "0.50"; separators follow the current culture.
                lineas.Add(clave + ": " + totales[clave].ToString("###,##0.00"));
            }
            // Empty string when no row has the given status.
            return string.Join(Environment.NewLine, lineas);
        }

        /// <summary>
        /// All three marks are cleared and the end-date controls hidden before one mode is checked,
        /// so at most one mode shows as checked; an unknown value leaves none checked.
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
        /// In month mode the dates are the first and last day of the month (the whole year when
        /// the month is TODOS), so the report's header shows the period that was read.
        /// </summary>
        private void SetFechas()
        {
            // Reset so values from an earlier export do not carry into a different mode.
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            string sel = string.Empty;
            // The checked picture decides the mode; if none is checked the filter stays empty and
            // both dates stay at now.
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
                    _fechainicio = new DateTime(_anio, _mes > 0 ? _mes : 1, 1);
                    // Adding a month and stepping back a day gives the month's last day: month 2
                    // of a leap year ends on day 29, month 4 on day 30; month 0 ends on day 31 of
                    // month 12.
                    _fechafin = _mes > 0 ? _fechainicio.AddMonths(1).AddDays(-1) : new DateTime(_anio, 12, 31);
                    break;
                case "dia":
                    // Day mode uses the start picker for both ends; the picker value keeps its
                    // time of day.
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
        /// One grid row per branch from the local read, unmarked (0 with the blank image) until
        /// Deshacer marks the own branch.
        /// </summary>
        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            var dt = ClassSucOLoc.LeerSucursales();
            foreach (DataRow dr in dt.Rows)
            {
                var Id = Convert.ToInt32(dr["suc_id"]);
                var Nombre = dr["suc_nombre"].ToString();

                // Rows.Add(1) appends one empty row; its cells are then filled by column name.
                dgvSucursales.Rows.Add(1);
                var rng = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[rng].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[rng].Cells["dgvcSucursales"].Value = Nombre;
                dgvSucursales.Rows[rng].Cells["dgvcSelSucInt"].Value = 0;
                dgvSucursales.Rows[rng].Cells["dgvcIdSucursal"].Value = Id;
            }
        }

        /// <summary>
        /// Needs a selected row and acts on the first one. Unmarking always clears the all-branches
        /// picture; marking sets it only once every row is marked, for example when the third of
        /// three rows is marked.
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
        /// Flips between all rows marked and none marked, driven by the all-branches picture.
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
        /// Stops at the first row whose id equals ClassO.IdSucursal; with no match nothing is
        /// marked. Other rows keep their state.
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
        /// Leaves pbTodasLasSucursales as it is; callers clear it when needed.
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
        /// Ids of rows whose 0/1 cell is set, in grid order; empty when none is marked.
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
