/*
 * Lists Z cuts for a branch and terminal, chosen by search text, by year and month, or by a date
 * range, and lists the X cuts of whichever Z row is selected. Each load goes through ResetBusqueda
 * and LlenarGrids, then CargarCortesX for the selected Z row. The pair _idcorte and _tipocorte
 * records which grid the user last picked from, and the F1 and F2 actions accept only a matching
 * pair. A confirmed choice is written to claseTemporalv.Seleccionado and claseTemporalv.Teclado,
 * and the form closes. Change handlers run only when their own control is active, so values set
 * from code do not trigger reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ZalviVan;

namespace Versatil
{
    public partial class frmTicketsSeleccCz : Form
    {
        /// <summary>
        /// Used only for its row checks: DatatableWhithRows on query results and GridWhithRowsSel
        /// on the two grids.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// _idsuco and _idtero come from ClassO in Inicializar and are passed as the last two
        /// arguments of every LeerCortesZ and LeerCortesXdeZ call. _idcorte is the cut id last
        /// recorded by SetTipoCorte, or 0.
        /// </summary>
        int _idsuco, _idtero, _idcorte;
        /// <summary>
        /// Holds "z", "x" or empty, paired with _idcorte; ValidarSeleccionarCorteZ and
        /// ValidarSeleccionarCorteX each require their own letter.
        /// </summary>
        string _tipocorte;
        /// <summary>
        /// _img is per-row scratch: the check image for a closed cut, the blank image otherwise.
        /// </summary>
        Image _imgblanco, _imgmarca, _img;

        /// <summary>
        /// The instance built in the constructor is replaced in Inicializar by claseMireDor(1)
        /// before any of its values are read.
        /// </summary>
        claseMireDor ClassO;
        claseMireDorFolios ClassOf;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseSucursalesTerminalesLocal ClassTLoc;
        claseCortesZ ClassCz;
        claseCortesX ClassCx;
        claseCortesZLocal ClassCzLoc;
        claseCortesXLocal ClassCxLoc;
        claseAssortedv ClassAv;
        ClaseAssortedDataTables ClassDt;

        public frmTicketsSeleccCz()
        {
            _idsuco = 0;
            _idtero = 0;
            _idcorte = 0;
            _tipocorte = String.Empty;
            _imgblanco = Properties.Resources.blanco32;
            _imgmarca = Properties.Resources.check32;
            ClassO = new claseMireDor();
            ClassOf = new claseMireDorFolios();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTLoc = new claseSucursalesTerminalesLocal();
            ClassCz = new claseCortesZ();
            ClassCx = new claseCortesX();
            ClassCzLoc = new claseCortesZLocal();
            ClassCxLoc = new claseCortesXLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();

            InitializeComponent();
        }

        /// <summary>
        /// Moves the form 10 pixels left of the screen edge and makes it 20 wider and 10 taller
        /// than the primary working area; a 1920x1040 working area gives a 1940x1050 form.
        /// </summary>
        private void frmTicketsSeleccCz_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = (Screen.PrimaryScreen.WorkingArea.Width) + 20;
            this.Height = (Screen.PrimaryScreen.WorkingArea.Height) + 10;
        }

        /// <summary>
        /// Escape reaches this handler even while a child control has focus, because the designer
        /// sets KeyPreview to true.
        /// </summary>
        private void frmTicketsSeleccCz_KeyDown(object sender, KeyEventArgs e)
        {
            // Nos aseguramos de que la tecla presionada sea <ESC>.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Setup runs once the form is shown, so the txtBuscar.Focus call inside Inicializar acts
        /// on a visible control.
        /// </summary>
        private void frmTicketsSeleccCz_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolSeleccionarZ_Click(object sender, EventArgs e)
        {
            SeleccionarCorteZ();
        }

        private void toolSeleccionarX_Click(object sender, EventArgs e)
        {
            SeleccionarCorteX();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A header click has index -1 and does not move the current cell. The type is still
        /// recorded from whatever row is selected, and the X grid is reloaded for that Z row.
        /// </summary>
        private void dgvCortesZ_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCortesZ.CurrentCell = this.dgvCortesZ[e.ColumnIndex, e.RowIndex];
            SetTipoCorte("z");
            CargarCortesX();
        }

        /// <summary>
        /// Only records the X selection; the Z grid and its X list stay as they are.
        /// </summary>
        private void dgvCortesX_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCortesX.CurrentCell = this.dgvCortesX[e.ColumnIndex, e.RowIndex];
            SetTipoCorte("x");
        }

        /// <summary>
        /// The guard limits live search to typing by the user; Clear calls made elsewhere run while
        /// focus is on another control.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtBuscar)
            {
                BuscarCortesZ();
            }
        }
        /// <summary>
        /// Ctrl+Enter runs the search without the limit used while typing; Down hands focus to the
        /// Z grid only when it has rows to move through.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (e.Control)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    break;

                case Keys.Down:
                    if (dgvCortesZ.RowCount > 0)
                    {
                        dgvCortesZ.Focus();
                    }
                    break;
            }
        }

        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }


        /// <summary>
        /// This handler has no ActiveControl guard, so it also clears both grids when Inicializar
        /// binds and sets the year. A new year loads nothing until the month is picked again or
        /// another search runs.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            ResetBusqueda();
        }
        /// <summary>
        /// The year is taken from the combo's current value, so changing only the year and then
        /// reselecting a month queries the new year.
        /// </summary>
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbMeses)
            {
                var anio = Convert.ToInt32(cbAnio.SelectedValue);
                var mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(anio, mes);
                SetTipoCorte("z");
            }
        }
        /// <summary>
        /// Enter on the start date moves to the end date; Enter on the end date runs the range
        /// query.
        /// </summary>
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
            }
        }
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarRango();
                    break;
            }
        }
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        /// <summary>
        /// A branch picked by the user clears both grids and rebuilds the terminal list with TODAS
        /// (id 0) selected.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbSucursales)
            {
                ResetBusqueda();
                CargarTerminales(false);
            }
        }
        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbTerminales)
            {
                ResetBusqueda();
            }
        }

        // <><><><><> METHODS <><><><><>

        #region <><><><> INICIALIZATION <><><><>

        private void Inicializar()
        {
            // Focus goes to txtBuscar first, so the combo changes below leave the sucursal,
            // terminal and month handlers inactive.
            txtBuscar.Focus();
            // Clears the shared result, so closing with Escape or SALIR leaves Seleccionado false.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.Teclado = new string[1];
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(_idsuco);
            ClassTLoc = new claseSucursalesTerminalesLocal(_idtero);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The branch is selected by its id as a string, while cbTerminales uses uint; each
            // value must match its ValueMember column's type, or nothing is selected.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = _idsuco.ToString();
            CargarTerminales(true);
            //CARGAR ANIOS Y MESES
            int aniocz = ClassCzLoc.CorteZAnioActual();
            // CorteZAnioActual and CorteZMesActual supply the year and month that are loaded
            // first.
            int mescz = ClassCzLoc.CorteZMesActual();
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = aniocz;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month is set by index, as are DateTime.Now.Month in BuscarCortesZ and 0 in
            // CargarRango, so index n stands for month n.
            cbMeses.SelectedIndex = mescz;
            // Called directly, because the cbMeses handler ignores changes made from code.
            CargarMeses(aniocz, mescz);
            // Records the X grid's selected row if there is one; otherwise _idcorte is 0 and
            // _tipocorte is empty.
            SetTipoCorte("x");
        }

        /// <summary>
        /// Builds the terminal list as a TODAS row with id 0, followed by one row per terminal;
        /// number 3 with letter "A" shows as "3A". With cargarorigo true the origin terminal is
        /// selected, otherwise TODAS.
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            var idsuco = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassTLoc.LeerTerminales(idsuco);
            DataTable newdt = new DataTable();
            newdt.Columns.Add("suct_id", typeof(UInt32));
            newdt.Columns.Add("suct_descripcion", typeof(String));
            newdt.Rows.Add(0, "TODAS");
            foreach (DataRow row in dt.Rows)
            {
                int suct_id = Convert.ToInt32(row["suct_id"]);
                int suct_numero = Convert.ToInt32(row["suct_numero"]);
                string suct_letra = row["suct_letra"].ToString();
                newdt.Rows.Add(suct_id, ((suct_numero).ToString() + suct_letra));
            }
            int idtero = cargarorigo ? _idtero : 0;
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = newdt;
            // Cast to uint to match the UInt32 suct_id column; an int would not match any item.
            cbTerminales.SelectedValue = (uint)idtero;
        }

        /// <summary>
        /// The search runs on every keystroke. The date pickers and month go back to today, and at
        /// least two non-space characters are required: "7" leaves both grids empty, "71" queries.
        /// The call differs from BuscarTodasLasCoincidencias only in passing 5 instead of 0.
        /// </summary>
        private void BuscarCortesZ()
        {
            ResetBusqueda();
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            // Set while txtBuscar is active, so the month handler does not reload.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            var valido = (txtBuscar.Text.Trim().Length > 1);
            if (!valido) { return; }
            int idsuco = Convert.ToInt32(cbSucursales.SelectedValue);
            int idtero = Convert.ToInt32(cbTerminales.SelectedValue);
            string sqlbuscar = txtBuscar.Text.Trim();
            var dt = ClassCzLoc.LeerCortesZ(idsuco, idtero, sqlbuscar, false, 0, 5, _idsuco, _idtero);
            LlenarGrids(dt);
            CargarCortesX();
            SetTipoCorte("z");
        }

        /// <summary>
        /// Shows the wait cursor only after the length check passes, so an early return leaves the
        /// cursor unchanged.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            ResetBusqueda();
            var valido = (txtBuscar.Text.Trim().Length > 1);
            if (!valido) { return; }
            this.Cursor = Cursors.WaitCursor;
            int idsuco = Convert.ToInt32(cbSucursales.SelectedValue);
            int idtero = Convert.ToInt32(cbTerminales.SelectedValue);
            string sqlbuscar = txtBuscar.Text.Trim();
            var dt = ClassCzLoc.LeerCortesZ(idsuco, idtero, sqlbuscar, false, 0, 0, _idsuco, _idtero);
            LlenarGrids(dt);
            CargarCortesX();
            SetTipoCorte("z");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the search text and reloads the Z grid for the given year and month, then the X
        /// cuts of the selected row. Callers record the selection afterwards.
        /// </summary>
        private void CargarMeses(int anio, int mes)
        {
            this.Cursor = Cursors.WaitCursor;
            txtBuscar.Clear();
            ResetBusqueda();
            int idsuco = Convert.ToInt32(cbSucursales.SelectedValue);
            int idtero = Convert.ToInt32(cbTerminales.SelectedValue);
            var dt = ClassCzLoc.LeerCortesZ(idsuco, idtero, anio, mes, _idsuco, _idtero);
            LlenarGrids(dt);
            CargarCortesX();
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Focus moves to dtpFechaFin first, so clearing txtBuscar and setting the month index to 0
        /// trigger neither guarded handler. Both bounds are cut to midnight by .Date before the
        /// query.
        /// </summary>
        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            ResetBusqueda();
            int idsuco = Convert.ToInt32(cbSucursales.SelectedValue);
            int idtero = Convert.ToInt32(cbTerminales.SelectedValue);
            DateTime fechainicio = dtpFechaInicio.Value.Date;
            DateTime fechafin = dtpFechaFin.Value.Date;
            var dt = ClassCzLoc.LeerCortesZ(idsuco, idtero, fechainicio, fechafin, _idsuco, _idtero);
            LlenarGrids(dt);
            CargarCortesX();
            SetTipoCorte("z");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Refills the Z grid; an empty result leaves it cleared. corz_cerrado is read twice: as an
        /// int for the hidden column and as a bool for the image.
        /// </summary>
        private void LlenarGrids(DataTable dtCortesZ)
        {
            dgvCortesZ.Rows.Clear();
            var tienedatos = ClassAb.DatatableWhithRows(dtCortesZ);
            if (!tienedatos) { return; }
            foreach (DataRow row in dtCortesZ.Rows)
            {
                int idcorte = Convert.ToInt32(row["corz_id"]);
                int idsuco = Convert.ToInt32(row["corz_idsucursal"]);
                int idtero = Convert.ToInt32(row["corz_idterminal"]);
                int cerintg = Convert.ToInt32(row["corz_cerrado"]);
                bool cerradoz = Convert.ToBoolean(row["corz_cerrado"]);
                string fhainiciocorte = Convert.ToDateTime(row["corz_horainicio"]).ToString("g");
                DateTime fhafincorteint = Convert.ToDateTime(row["corz_horafin"]);
                string cajeroinicio = row["corz_cajeroinicio"].ToString();
                string cajerofin = row["corz_cajerofin"].ToString();
                // An end time in year 1900 or earlier shows as an empty cell; any other end time
                // is formatted with "g" in the current culture.
                string fhafincorte = fhafincorteint.Year > 1900 ? fhafincorteint.ToString("g") : String.Empty;
                _img = cerradoz ? _imgmarca : _imgblanco;
                // Adds one empty row, then fills the last row's cells by column name, including
                // the hidden id and closed columns used later.
                dgvCortesZ.Rows.Add(1);
                int filaact = (dgvCortesZ.RowCount - 1);
                dgvCortesZ.Rows[filaact].Cells["dgvcCerradoZimg"].Value = _img;
                dgvCortesZ.Rows[filaact].Cells["dgvcCorteZ"].Value = idcorte;
                dgvCortesZ.Rows[filaact].Cells["dgvcFechaInicioZ"].Value = fhainiciocorte;
                dgvCortesZ.Rows[filaact].Cells["dgvcFechaCierreZ"].Value = fhafincorte;
                dgvCortesZ.Rows[filaact].Cells["dgvcUsuarioInicioZ"].Value = cajeroinicio;
                dgvCortesZ.Rows[filaact].Cells["dgvcUsuarioCierreZ"].Value = cajerofin;
                dgvCortesZ.Rows[filaact].Cells["dgvcIdSucursalZ"].Value = idsuco;
                dgvCortesZ.Rows[filaact].Cells["dgvcIdTerminalZ"].Value = idtero;
                dgvCortesZ.Rows[filaact].Cells["dgvcCerradoZint"].Value = cerintg;
            }
        }

        /// <summary>
        /// Loads the X cuts of the Z row selected in the grid, using the combo filters and the
        /// origin ids. The wait cursor is reset before the second check, so an empty result does
        /// not leave it showing.
        /// </summary>
        private void CargarCortesX()
        {
            dgvCortesX.Rows.Clear();
            var tienedatos = ClassAb.GridWhithRowsSel(dgvCortesZ);
            if (!tienedatos) { return; }
            this.Cursor = Cursors.WaitCursor;
            int idsuco = Convert.ToInt32(cbSucursales.SelectedValue);
            int idtero = Convert.ToInt32(cbTerminales.SelectedValue);
            // MultiSelect is off, so SelectedRows holds at most one row, and the check above
            // ensures there is one.
            int filaact = (dgvCortesZ.SelectedRows[0].Index);
            int idcortez = Convert.ToInt32(dgvCortesZ.Rows[filaact].Cells["dgvcCorteZ"].Value);
            var dt = ClassCxLoc.LeerCortesXdeZ(idsuco, idtero, idcortez, _idsuco, _idtero);
            this.Cursor = Cursors.Default;
            tienedatos = ClassAb.DatatableWhithRows(dt);
            if (!tienedatos) { return; }
            foreach (DataRow row in dt.Rows)
            {
                int idcorte = Convert.ToInt32(row["corx_id"]);
                int idsuco2 = Convert.ToInt32(row["corx_idsucursal"]);
                int idtero2 = Convert.ToInt32(row["corx_idterminal"]);
                int cerintx = Convert.ToInt32(row["corx_cerrado"]);
                bool cerradoz = Convert.ToBoolean(row["corx_cerrado"]);
                string fhainiciocorte = Convert.ToDateTime(row["corx_horainicio"]).ToString("g");
                DateTime fhafincortedt = Convert.ToDateTime(row["corx_horafin"]);
                string cajeroinicio = row["corx_cajeroinicio"].ToString();
                string cajerofin = row["corx_cajerofin"].ToString();
                string fhafincorte = fhafincortedt.Year > 1900 ? fhafincortedt.ToString("g") : String.Empty;
                _img = cerradoz ? _imgmarca : _imgblanco;
                dgvCortesX.Rows.Add(1);
                filaact = (dgvCortesX.RowCount - 1);
                dgvCortesX.Rows[filaact].Cells["dgvcCerradoXimg"].Value = _img;
                dgvCortesX.Rows[filaact].Cells["dgvcCorteX"].Value = idcorte;
                dgvCortesX.Rows[filaact].Cells["dgvcFechaInicioX"].Value = fhainiciocorte;
                dgvCortesX.Rows[filaact].Cells["dgvcFechaCierreX"].Value = fhafincorte;
                dgvCortesX.Rows[filaact].Cells["dgvcUsuarioInicioX"].Value = cajeroinicio;
                dgvCortesX.Rows[filaact].Cells["dgvcUsuarioCierreX"].Value = cajerofin;
                dgvCortesX.Rows[filaact].Cells["dgvcIdSucursalX"].Value = idsuco2;
                dgvCortesX.Rows[filaact].Cells["dgvcIdTerminalX"].Value = idtero2;
                dgvCortesX.Rows[filaact].Cells["dgvcCerradoXint"].Value = cerintx;
            }
        }

        /// <summary>
        /// Resets both fields first, so a grid with no selected row leaves nothing recorded, and a
        /// later F1 or F2 shows the alert.
        /// </summary>
        private void SetTipoCorte(string Seleccion)
        {
            _idcorte = 0;
            _tipocorte = String.Empty;
            switch (Seleccion)
            {
                case "z":
                    var fil0 = ClassAb.GridWhithRowsSel(dgvCortesZ);
                    if (!fil0) { return; }
                    int filaact = (dgvCortesZ.SelectedRows[0].Index);
                    _idcorte = Convert.ToInt32(dgvCortesZ.Rows[filaact].Cells["dgvcCorteZ"].Value);
                    _tipocorte = "z";
                    break;
                case "x":
                    var fil1 = ClassAb.GridWhithRowsSel(dgvCortesX);
                    if (!fil1) { return; }
                    int filaact1 = (dgvCortesX.SelectedRows[0].Index);
                    _idcorte = Convert.ToInt32(dgvCortesX.Rows[filaact1].Cells["dgvcCorteX"].Value);
                    _tipocorte = "x";
                    break;
            }
        }

        /// <summary>
        /// Writes four strings to claseTemporalv.Teclado: branch id, terminal id, cut id and "z".
        /// The ids come from the row's hidden columns, so a row listed under TODAS still returns
        /// its own terminal.
        /// </summary>
        private void SeleccionarCorteZ()
        {
            var valido = ValidarSeleccionarCorteZ();
            if (!valido) { return; }
            var fil = dgvCortesZ.SelectedRows[0].Index;
            if (fil < 0)
            {
                return;
            }
            string corte = dgvCortesZ.Rows[fil].Cells["dgvcCorteZ"].Value.ToString();
            string idsuco = dgvCortesZ.Rows[fil].Cells["dgvcIdSucursalZ"].Value.ToString();
            string idtero = dgvCortesZ.Rows[fil].Cells["dgvcIdTerminalZ"].Value.ToString();
            claseTemporalv.Seleccionado = true;
            claseTemporalv.Teclado = new string[4];
            claseTemporalv.Teclado[0] = idsuco;
            claseTemporalv.Teclado[1] = idtero;
            claseTemporalv.Teclado[2] = corte;
            claseTemporalv.Teclado[3] = _tipocorte;
            this.Close();
        }

        /// <summary>
        /// Without a selected Z row it fails silently. With a selection it alerts when the last
        /// recorded pick was not a Z cut, for example after clicking in the X grid.
        /// </summary>
        private Boolean ValidarSeleccionarCorteZ()
        {
            var tieneregistros = ClassAb.GridWhithRowsSel(dgvCortesZ);
            if (!tieneregistros)
            {
                return false;
            }
            var válido = (_idcorte > 0 && _tipocorte == "z");
            if (!válido)
            {
                ClassAv.Alerta(TipoAlerta.Falta_de_Informacion, "CORTES", "SELECCIONAR CORTE Z");
                return false;
            }
            return válido;
        }

        /// <summary>
        /// Returns the same four values as SeleccionarCorteZ but from the X grid's hidden columns,
        /// with "x" as the type.
        /// </summary>
        private void SeleccionarCorteX()
        {
            var valido = ValidarSeleccionarCorteX();
            if (!valido) { return; }
            var fil = dgvCortesX.SelectedRows[0].Index;
            if (!valido)
            {
                return;
            }
            string corte = dgvCortesX.Rows[fil].Cells["dgvcCorteX"].Value.ToString();
            string idsuco = dgvCortesX.Rows[fil].Cells["dgvcIdSucursalX"].Value.ToString();
            string idtero = dgvCortesX.Rows[fil].Cells["dgvcIdTerminalX"].Value.ToString();
            claseTemporalv.Seleccionado = true;
            claseTemporalv.Teclado = new string[4];
            claseTemporalv.Teclado[0] = idsuco;
            claseTemporalv.Teclado[1] = idtero;
            claseTemporalv.Teclado[2] = corte;
            claseTemporalv.Teclado[3] = _tipocorte;
            this.Close();
        }

        /// <summary>
        /// Same rules as the Z check, requiring a selected X row and _tipocorte equal to "x".
        /// </summary>
        private Boolean ValidarSeleccionarCorteX()
        {
            var tieneregistros = ClassAb.GridWhithRowsSel(dgvCortesX);
            if (!tieneregistros)
            {
                return false;
            }
            var válido = (_idcorte > 0 && _tipocorte == "x");
            if (!válido)
            {
                ClassAv.Alerta(TipoAlerta.Falta_de_Informacion, "CORTES", "SELECCIONAR CORTE X");
                return false;
            }
            return válido;
        }

        /// <summary>
        /// Clears both grids together, since X rows belong to a Z row and must not outlive the Z
        /// list.
        /// </summary>
        private void ResetBusqueda()
        {
            dgvCortesZ.Rows.Clear();
            dgvCortesX.Rows.Clear();
        }




        #endregion <><><><> INICIALIZATION <><><><>
    }
}
