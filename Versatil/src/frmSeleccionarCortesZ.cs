/*
 * Lets the user filter Z cuts by branch, terminal and date range, list them in the upper grid, and
 * build a lower grid of closed cuts; confirming writes the lower grid into the static
 * claseTemporalv.ListaZs and closes the form. Data flows from Shown through Inicializar, which
 * loads the combos, then from BuscarCortes through ClassCzLoc.LeerCortesZ into LlenarGrids.
 * IncluirCorte and IncluirTodos copy closed rows into the lower grid, skipping any branch,
 * terminal and cut triple already present; BorrarCorte removes one, and SeleccionarCortes exports
 * the result. Hidden grid columns carry the numeric ids these methods compare and export.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmSeleccionarCortesZ : Form
    {
        /// <summary>
        /// Used here only for its row checks on grids and on DataTables.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// _idsuco and _idtero hold the branch and terminal of the claseMireDor(1) instance read in
        /// Inicializar; they stay 0 until Shown has run, and BuscarCortes passes them to
        /// LeerCortesZ.
        /// </summary>
        int _idsuco;
        int _idtero;
        Image _ImgBlanco;
        Image _ImgMarca;
        /// <summary>
        /// Scratch field reused for each row in LlenarGrids; it holds either _ImgMarca or
        /// _ImgBlanco.
        /// </summary>
        Image _Img;
        /// <summary>
        /// The instance created in the constructor is replaced by claseMireDor(1) in Inicializar,
        /// and only that replacement supplies ids, company and the lock flag.
        /// </summary>
        claseMireDor ClassO;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseSucursalesTerminalesLocal ClassTLoc;
        claseCortesZLocal ClassCzLoc;
        claseAssortedv ClassAv;

        /// <summary>
        /// Only fields are assigned before InitializeComponent; no data is loaded until the Shown
        /// event.
        /// </summary>
        public frmSeleccionarCortesZ()
        {
            _idsuco = 0;
            _idtero = 0;
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTLoc = new claseSucursalesTerminalesLocal();
            ClassCzLoc = new claseCortesZLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        /// <summary>
        /// Widens the form past the working area by 10 px on each side and adds 10 px of height; a
        /// 1920x1040 working area gives a 1940x1050 form at (-10,0).
        /// </summary>
        private void FrmSeleccionarCortesZ_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// control. Next is Page Down, which matches the PD label on toolSeleccionar; Escape closes
        /// without touching ListaZs.
        /// </summary>
        private void FrmSeleccionarCortesZ_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    SeleccionarCortes();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Inicializar runs here instead of in Load because its Focus calls only take effect once
        /// the controls are visible.
        /// </summary>
        private void FrmSeleccionarCortesZ_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void ToolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarCortes();
        }

        private void ToolBuscar_Click(object sender, EventArgs e)
        {
            BuscarCortes();
        }

        private void ToolIncluir_Click(object sender, EventArgs e)
        {
            IncluirCorte();
        }

        private void ToolBorrar_Click(object sender, EventArgs e)
        {
            BorrarCorte();
        }

        private void toolIncluirTodos_Click(object sender, EventArgs e)
        {
            IncluirTodos();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Binding the DataSource and setting SelectedValue in Inicializar also raise this event.
        /// The ActiveControl check limits the reload to changes the user makes while the combo has
        /// focus, and Inicializar focuses dtpFechaInicio before binding.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbSucursales)
            {
                CargarTerminales();
                // The upper grid is cleared so that it never lists cuts for a different branch;
                // the lower grid is kept, so selections made across several searches accumulate.
                dgvCortesZ.Rows.Clear();
            }
        }

        /// <summary>
        /// Clears stale results when the user picks another terminal; the selection grid is left as
        /// it is.
        /// </summary>
        private void CbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbTerminales)
            {
                dgvCortesZ.Rows.Clear();
            }
        }

        private void DtpFechaInicio_ValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == dtpFechaInicio)
            {
                dgvCortesZ.Rows.Clear();
            }
        }

        private void DtpFechaFin_ValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == dtpFechaFin)
            {
                dgvCortesZ.Rows.Clear();
            }
        }

        /// <summary>
        /// Enter moves from the start date to the end date, and Enter on the end date runs the
        /// search.
        /// </summary>
        private void DtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        private void DtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    BuscarCortes();
                    break;
            }
        }

        private void PbBuscarRango_Click(object sender, EventArgs e)
        {
            BuscarCortes();
        }

        private void DgvCortesZ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            IncluirCorte();
        }

        /// <summary>
        /// Enter includes the highlighted cut. SuppressKeyPress stops the grid's default Enter
        /// handling, which would move the selection to the next row.
        /// </summary>
        private void DgvCortesZ_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    IncluirCorte();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        /// <summary>
        /// The grid has AllowUserToDeleteRows off, so Delete only removes a row through
        /// BorrarCorte.
        /// </summary>
        private void DgvCortesSeleccionados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    BorrarCorte();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void Inicializar()
        {
            // The claseMireDor(1) replacement supplies the company, default branch, terminal and
            // lock flag used below.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            dtpFechaInicio.Focus();
            // DisplayMember and ValueMember are set before DataSource so that the binding uses
            // these columns from the start.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            // Runs after SelectedValue is set, because CargarTerminales reads the branch from the
            // combo.
            CargarTerminales();

            // When BloquearSeleccionarTerminal is true, both filters are fixed to the defaults
            // loaded above.
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;

            cbSucursales.Focus();
        }

        private void CargarTerminales()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0.
            int _sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassTLoc.LeerTerminalesFormateadas(_sucursal, false);
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dt;
            // Selects the first terminal of the newly bound list, so a search is always filtered
            // by a terminal.
            cbTerminales.SelectedIndex = 0;
        }

        private void SeleccionarCortes()
        {
            // The shared list is emptied first, so after an empty confirmation it holds nothing
            // and otherwise holds only this form's picks.
            claseTemporalv.ListaZs.Clear();
            bool _conrows = ClassAb.GridWhithRowsSel(dgvCortesSeleccionados, 0);
            if (!_conrows)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CORTES Z", "SELECCIONAR CORTES");
                return;
            }
            // Every row of the lower grid is exported, whether or not it is selected.
            foreach (DataGridViewRow dr in dgvCortesSeleccionados.Rows)
            {
                int _sucu = Convert.ToInt32(dr.Cells["dgvcIdSucursalSel"].Value);
                int _tero = Convert.ToInt32(dr.Cells["dgvcIdTerminalSel"].Value);
                int _idco = Convert.ToInt32(dr.Cells["dgvcIdCorteSel"].Value);
                // Builds the key from the three ids; branch 2, terminal 5, cut 130 give "2|5|130".
                string _key = _sucu.ToString() + "|" + _tero.ToString() + "|" + _idco.ToString();
                claseTemporalv.ListaZs.Add(new claseCortesZselec(_sucu, _tero, _idco, _key));
            }
            Close();
        }

        private void BuscarCortes()
        {
            int _sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // DateTimePicker.Value carries the time of day along with the date, and both values
            // are passed unchanged.
            DateTime _fei = dtpFechaInicio.Value;
            DateTime _fef = dtpFechaFin.Value;

            // The origin branch and terminal from claseMireDor are passed along with the chosen
            // filter.
            DataTable dt = ClassCzLoc.LeerCortesZ(_sucursal, _terminal, _fei, _fef, _idsuco, _idtero);
            LlenarGrids(dt);
        }

        /// <summary>
        /// Refills the upper grid from the table. The branch and terminal names come from the combo
        /// text, not from the rows, so every row shows the current filter names. The wait cursor is
        /// reset on both return paths.
        /// </summary>
        private void LlenarGrids(DataTable dtCortesZ)
        {
            Cursor = Cursors.WaitCursor;
            string _sucursal = cbSucursales.Text;
            string _terminal = cbTerminales.Text;
            dgvCortesZ.Rows.Clear();
            bool _conrows = ClassAb.DatatableWhithRows(dtCortesZ);
            if (!_conrows)
            {
                Cursor = Cursors.Default;
                return;
            }
            foreach (DataRow dr in dtCortesZ.Rows)
            {
                int _idco = Convert.ToInt32(dr["corz_id"]);
                int _sucu = Convert.ToInt32(dr["corz_idsucursal"]);
                int _tero = Convert.ToInt32(dr["corz_idterminal"]);
                // corz_cerrado is read twice: as an int for the hidden column that the include
                // methods test, and as a bool that picks the check or blank image.
                int _cers = Convert.ToInt32(dr["corz_cerrado"]);
                bool _cerb = Convert.ToBoolean(dr["corz_cerrado"]);
                string _fein = Convert.ToDateTime(dr["corz_horainicio"]).ToString("g");
                DateTime _fefi = Convert.ToDateTime(dr["corz_horafin"]);
                string _cin = dr["corz_cajeroinicio"].ToString();
                string _cfi = dr["corz_cajerofin"].ToString();
                // A closing time with a year of 1900 or earlier is shown as an empty cell instead
                // of a date.
                string _fefs = _fefi.Year > 1900 ? _fefi.ToString("g") : string.Empty;
                _Img = _cerb ? _ImgMarca : _ImgBlanco;
                // Adds one blank row and fills it by index, since the new row is always the last.
                dgvCortesZ.Rows.Add(1);
                int i = dgvCortesZ.RowCount - 1;
                dgvCortesZ.Rows[i].Cells["dgvcCerradoZimg"].Value = _Img;
                dgvCortesZ.Rows[i].Cells["dgvcCorteZ"].Value = _idco;
                dgvCortesZ.Rows[i].Cells["dgvcTerminal"].Value = _terminal;
                dgvCortesZ.Rows[i].Cells["dgvcFechaInicioZ"].Value = _fein;
                dgvCortesZ.Rows[i].Cells["dgvcFechaCierreZ"].Value = _fefs;
                dgvCortesZ.Rows[i].Cells["dgvcUsuarioInicioZ"].Value = _cin;
                dgvCortesZ.Rows[i].Cells["dgvcUsuarioCierreZ"].Value = _cfi;
                dgvCortesZ.Rows[i].Cells["dgvcSucursal"].Value = _sucursal;
                dgvCortesZ.Rows[i].Cells["dgvcIdSucursalZ"].Value = _sucu;
                dgvCortesZ.Rows[i].Cells["dgvcIdTerminalZ"].Value = _tero;
                dgvCortesZ.Rows[i].Cells["dgvcCerradoZint"].Value = _cers;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the single selected upper row into the lower grid. Open cuts are rejected with an
        /// alert, and a cut whose branch, terminal and id triple is already listed is silently
        /// skipped.
        /// </summary>
        private void IncluirCorte()
        {
            bool _conrows = ClassAb.GridWhithRowsSel(dgvCortesZ, 0);
            if (!_conrows)
            {
                return;
            }
            int r = dgvCortesZ.SelectedRows[0].Index;
            int _sucu = Convert.ToInt32(dgvCortesZ.Rows[r].Cells["dgvcIdSucursalZ"].Value);
            int _tero = Convert.ToInt32(dgvCortesZ.Rows[r].Cells["dgvcIdTerminalZ"].Value);
            // The upper grid stores the cut id as an int, so it converts back directly; the lower
            // grid's visible column holds only formatted text.
            int _idco = Convert.ToInt32(dgvCortesZ.Rows[r].Cells["dgvcCorteZ"].Value);
            string _sucu1 = dgvCortesZ.Rows[r].Cells["dgvcSucursal"].Value.ToString();
            string _tero1 = dgvCortesZ.Rows[r].Cells["dgvcTerminal"].Value.ToString();
            string _fei = dgvCortesZ.Rows[r].Cells["dgvcFechaInicioZ"].Value.ToString();
            bool _cer = Convert.ToBoolean(dgvCortesZ.Rows[r].Cells["dgvcCerradoZint"].Value);
            if (!_cer)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CORTES Z", "SELECCIONAR CORTE Z CERRADO");
                return;
            }
            bool _si = true;
            foreach (DataGridViewRow drw in dgvCortesSeleccionados.Rows)
            {
                int _sucus = Convert.ToInt32(drw.Cells["dgvcIdSucursalSel"].Value);
                int _teros = Convert.ToInt32(drw.Cells["dgvcIdTerminalSel"].Value);
                int _idcos = Convert.ToInt32(drw.Cells["dgvcIdCorteSel"].Value);
                if (_sucus == _sucu && _teros == _tero && _idcos == _idco)
                {
                    _si = false;
                }
            }
            if (!_si)
            {
                return;
            }
            dgvCortesSeleccionados.Rows.Add(1);
            r = dgvCortesSeleccionados.RowCount - 1;
            // Display only: 1234567 becomes "1,234,567" when the current culture groups digits
            // with commas. The raw id is kept in dgvcIdCorteSel for comparisons and export.
            dgvCortesSeleccionados.Rows[r].Cells["dgvcCorteSel"].Value = _idco.ToString("###,##0");
            dgvCortesSeleccionados.Rows[r].Cells["dgvcTerminalSel"].Value = _tero1;
            dgvCortesSeleccionados.Rows[r].Cells["dgvcFechaInicioSel"].Value = _fei;
            dgvCortesSeleccionados.Rows[r].Cells["dgvcSucursalSel"].Value = _sucu1;
            dgvCortesSeleccionados.Rows[r].Cells["dgvcIdSucursalSel"].Value = _sucu;
            dgvCortesSeleccionados.Rows[r].Cells["dgvcIdTerminalSel"].Value = _tero;
            dgvCortesSeleccionados.Rows[r].Cells["dgvcIdCorteSel"].Value = _idco;
        }

        /// <summary>
        /// Adds every closed, not yet listed cut from the upper grid. The first check still
        /// requires a selected row even though all rows are walked, and open cuts are skipped
        /// without an alert.
        /// </summary>
        private void IncluirTodos()
        {
            bool _conrows = ClassAb.GridWhithRowsSel(dgvCortesZ, 0);
            if (!_conrows)
            {
                return;
            }
            foreach (DataGridViewRow drd in dgvCortesZ.Rows)
            {
                int _sucu = Convert.ToInt32(drd.Cells["dgvcIdSucursalZ"].Value);
                int _tero = Convert.ToInt32(drd.Cells["dgvcIdTerminalZ"].Value);
                int _idco = Convert.ToInt32(drd.Cells["dgvcCorteZ"].Value);
                string _sucu1 = drd.Cells["dgvcSucursal"].Value.ToString();
                string _tero1 = drd.Cells["dgvcTerminal"].Value.ToString();
                string _fei = drd.Cells["dgvcFechaInicioZ"].Value.ToString();
                bool _cer = Convert.ToBoolean(drd.Cells["dgvcCerradoZint"].Value);
                if (!_cer)
                {
                    continue;
                }
                bool _si = true;
                foreach (DataGridViewRow drw in dgvCortesSeleccionados.Rows)
                {
                    int _sucus = Convert.ToInt32(drw.Cells["dgvcIdSucursalSel"].Value);
                    int _teros = Convert.ToInt32(drw.Cells["dgvcIdTerminalSel"].Value);
                    int _idcos = Convert.ToInt32(drw.Cells["dgvcIdCorteSel"].Value);
                    if (_sucus == _sucu && _teros == _tero && _idcos == _idco)
                    {
                        _si = false;
                    }
                }
                if (!_si)
                {
                    continue;
                }
                dgvCortesSeleccionados.Rows.Add(1);
                int r = dgvCortesSeleccionados.RowCount - 1;
                dgvCortesSeleccionados.Rows[r].Cells["dgvcCorteSel"].Value = _idco.ToString("###,##0");
                dgvCortesSeleccionados.Rows[r].Cells["dgvcTerminalSel"].Value = _tero1;
                dgvCortesSeleccionados.Rows[r].Cells["dgvcFechaInicioSel"].Value = _fei;
                dgvCortesSeleccionados.Rows[r].Cells["dgvcSucursalSel"].Value = _sucu1;
                dgvCortesSeleccionados.Rows[r].Cells["dgvcIdSucursalSel"].Value = _sucu;
                dgvCortesSeleccionados.Rows[r].Cells["dgvcIdTerminalSel"].Value = _tero;
                dgvCortesSeleccionados.Rows[r].Cells["dgvcIdCorteSel"].Value = _idco;
            }
        }

        /// <summary>
        /// Removes only the selected row of the lower grid; the upper grid is untouched, so the
        /// same cut can be included again.
        /// </summary>
        private void BorrarCorte()
        {
            bool _conrows = ClassAb.GridWhithRowsSel(dgvCortesSeleccionados, 0);
            if (!_conrows)
            {
                return;
            }
            int r = dgvCortesSeleccionados.SelectedRows[0].Index;
            dgvCortesSeleccionados.Rows.RemoveAt(r);
        }
    }
}
